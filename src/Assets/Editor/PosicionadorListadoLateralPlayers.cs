/*
 * At Awake, stacks the side list's GUI texture backgrounds downward. The first is aligned
 * vertically with the player HUD background, and each later one sits below its predecessor.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class PosicionadorListadoLateralPlayers : MonoBehaviour
{
	 public GUITexture[] array_fondos_listado;
	
	 public GUITexture fondo_columna_izquierda;
	
	 public GUITexture fondo_hud_player;
	
	
	public virtual void Awake()
	{
		// Index 0 is read unconditionally, so the array needs at least one element.
		Rect pixelInset = this.array_fondos_listado[0].guiTexture.pixelInset;
		pixelInset.y = this.fondo_hud_player.guiTexture.pixelInset.y;
		this.array_fondos_listado[0].guiTexture.pixelInset = pixelInset;
		for (int i = 1; i < this.array_fondos_listado.Length; i++)
		{
			pixelInset = this.array_fondos_listado[i].guiTexture.pixelInset;
			if (i < 3)
			{
				// Indices 1 and 2 step down by 1.1 times their own height. For example, a previous
				// y of 500 and a height of 40 give 456.
				pixelInset.y = this.array_fondos_listado[i - 1].guiTexture.pixelInset.y - this.array_fondos_listado[i].guiTexture.pixelInset.height * 1.1f;
			}
			else
			{
				// From index 3 on, the step doubles to 2.2 heights, which leaves a wider gap after
				// the first three.
				pixelInset.y = this.array_fondos_listado[i - 1].guiTexture.pixelInset.y - this.array_fondos_listado[i].guiTexture.pixelInset.height * 2.2f;
			}
			this.array_fondos_listado[i].guiTexture.pixelInset = pixelInset;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorListadoLateralPlayers()
	{
	}
}
