/*
 * At Awake, sets the message panel background's pixel-inset y offset to 1.2 times its own height.
 * For example, a height of 50 gives a y of 60.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class PosicionadorPanelMensajesCopiloto : MonoBehaviour
{
	 public GUITexture fondo;
	
	
	public virtual void Awake()
	{
		Rect pixelInset = this.fondo.guiTexture.pixelInset;
		pixelInset.y = this.fondo.guiTexture.pixelInset.height * 1.2f;
		this.fondo.guiTexture.pixelInset = pixelInset;
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorPanelMensajesCopiloto()
	{
	}
}
