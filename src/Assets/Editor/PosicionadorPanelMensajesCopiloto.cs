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
		float num = this.fondo.guiTexture.pixelInset.height * 1.2f;
		Rect pixelInset;
		pixelInset = this.fondo.guiTexture.pixelInset; pixelInset.y = num;
		this.fondo.guiTexture.pixelInset = pixelInset;
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorPanelMensajesCopiloto()
	{
	}
}
