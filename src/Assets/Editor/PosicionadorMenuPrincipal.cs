/*
 * At Awake, stacks the left menu's button backgrounds upward from a computed base, with a gap of
 * 0.5% of screen height between them.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class PosicionadorMenuPrincipal : MonoBehaviour
{
	 public GUITexture[] fondo_botones_izquierda;
	
	 private float separacion;
	
	
	public virtual void Awake()
	{
		this.separacion = Screen.height * 0.005f;
		Rect pixelInset = this.fondo_botones_izquierda[0].guiTexture.pixelInset;
		// The base is the screen height minus nine slots of (first button height + gap). For
		// example, a height of 1000 gives a gap of 5, and a 60 px button gives 1000 - 65×9 = 415.
		pixelInset.y = Screen.height - (this.fondo_botones_izquierda[0].guiTexture.pixelInset.height + this.separacion) * 9;
		this.fondo_botones_izquierda[0].guiTexture.pixelInset = pixelInset;
		for (int i = 1; i < this.fondo_botones_izquierda.Length; i++)
		{
			pixelInset = this.fondo_botones_izquierda[i].guiTexture.pixelInset;
			pixelInset.y = this.fondo_botones_izquierda[i - 1].guiTexture.pixelInset.y + this.fondo_botones_izquierda[i].guiTexture.pixelInset.height + this.separacion;
			this.fondo_botones_izquierda[i].guiTexture.pixelInset = pixelInset;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorMenuPrincipal()
	{
	}
}
