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
		int i = 0;
		float y = this.fondo_hud_player.guiTexture.pixelInset.y;
		Rect pixelInset;
		pixelInset = this.array_fondos_listado[0].guiTexture.pixelInset; pixelInset.y = y;
		this.array_fondos_listado[0].guiTexture.pixelInset = pixelInset;
		for (i = 1; i < this.array_fondos_listado.Length; i++)
		{
			if (i < 3)
			{
				float num = this.array_fondos_listado[i - 1].guiTexture.pixelInset.y - this.array_fondos_listado[i].guiTexture.pixelInset.height * 1.1f;
				Rect pixelInset2;
				pixelInset2 = this.array_fondos_listado[i].guiTexture.pixelInset; pixelInset2.y = num;
				this.array_fondos_listado[i].guiTexture.pixelInset = pixelInset2;
			}
			else
			{
				float num2 = this.array_fondos_listado[i - 1].guiTexture.pixelInset.y - this.array_fondos_listado[i].guiTexture.pixelInset.height * 2.2f;
				Rect pixelInset3;
				pixelInset3 = this.array_fondos_listado[i].guiTexture.pixelInset; pixelInset3.y = num2;
				this.array_fondos_listado[i].guiTexture.pixelInset = pixelInset3;
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorListadoLateralPlayers()
	{
	}
}
