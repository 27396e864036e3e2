/*
 * At Awake, places two panel backgrounds just above and just below the screen's vertical centre.
 * It then aligns each achievement panel vertically with one of them, in alternating groups of
 * four.
 */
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
		// The gap is 2% of the upper panel's height and is applied on both sides of the centre
		// line.
		float separacion = this.fondo_panel_superior.guiTexture.pixelInset.height * 0.02f;
		Rect pixelInset = this.fondo_panel_superior.guiTexture.pixelInset;
		// Screen.height / 2 is integer division, so the half pixel of an odd height is dropped.
		pixelInset.y = Screen.height / 2 + separacion;
		this.fondo_panel_superior.guiTexture.pixelInset = pixelInset;
		pixelInset = this.fondo_panel_inferior.guiTexture.pixelInset;
		pixelInset.y = Screen.height / 2 - this.fondo_panel_inferior.guiTexture.pixelInset.height - separacion;
		this.fondo_panel_inferior.guiTexture.pixelInset = pixelInset;
		float diferencia_altura = this.array_paneles_logros[0].guiTexture.pixelInset.height - this.fondo_panel_superior.guiTexture.pixelInset.height;
		for (int i = 0; i < this.array_paneles_logros.Length; i++)
		{
			pixelInset = this.array_paneles_logros[i].guiTexture.pixelInset;
			// Indices 0-3, 8-11 and 16-19 go on the upper row; indices 4-7, 12-15 and 20 onward go
			// on the lower row.
			if (i < 4 || (i > 7 && i < 12) || (i > 15 && i < 20))
			{
				// Subtracting half the height difference centres a taller panel on its background.
				// For example, a panel of 120 on a background of 100 shifts down 10. Every panel
				// uses panel 0's height for this.
				pixelInset.y = this.fondo_panel_superior.guiTexture.pixelInset.y - diferencia_altura / 2;
			}
			else
			{
				pixelInset.y = this.fondo_panel_inferior.guiTexture.pixelInset.y - diferencia_altura / 2;
			}
			this.array_paneles_logros[i].guiTexture.pixelInset = pixelInset;
		}
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorMenuEscenaLogros()
	{
	}
}
