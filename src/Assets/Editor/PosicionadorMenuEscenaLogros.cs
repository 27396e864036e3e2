using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class PosicionadorMenuEscenaLogros : MonoBehaviour
{
	 public GUITexture fondo_panel_superior;
	
	 public GUITexture fondo_panel_inferior;
	
	 public GUITexture[] array_paneles_logros;
	
	
	public virtual void Awake()
	{
		float num = this.fondo_panel_superior.guiTexture.pixelInset.height * 0.02f;
		float y = Screen.height / 2 + num;
		Rect pixelInset;
		pixelInset = this.fondo_panel_superior.guiTexture.pixelInset; pixelInset.y = y;
		this.fondo_panel_superior.guiTexture.pixelInset = pixelInset;
		float num2 = Screen.height / 2 - this.fondo_panel_inferior.guiTexture.pixelInset.height - num;
		Rect pixelInset2;
		pixelInset2 = this.fondo_panel_inferior.guiTexture.pixelInset; pixelInset2.y = num2;
		this.fondo_panel_inferior.guiTexture.pixelInset = pixelInset2;
		float num3 = this.array_paneles_logros[0].guiTexture.pixelInset.height - this.fondo_panel_superior.guiTexture.pixelInset.height;
		for (int i = 0; i < this.array_paneles_logros.Length; i++)
		{
			if (i < 4 || (i > 7 && i < 12) || (i > 15 && i < 20))
			{
				float y2 = this.fondo_panel_superior.guiTexture.pixelInset.y - num3 / 2;
				Rect pixelInset3;
				pixelInset3 = this.array_paneles_logros[i].guiTexture.pixelInset; pixelInset3.y = y2;
				this.array_paneles_logros[i].guiTexture.pixelInset = pixelInset3;
			}
			else
			{
				float y3 = this.fondo_panel_inferior.guiTexture.pixelInset.y - num3 / 2;
				Rect pixelInset4;
				pixelInset4 = this.array_paneles_logros[i].guiTexture.pixelInset; pixelInset4.y = y3;
				this.array_paneles_logros[i].guiTexture.pixelInset = pixelInset4;
			}
		}
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorMenuEscenaLogros()
	{
	}
}
