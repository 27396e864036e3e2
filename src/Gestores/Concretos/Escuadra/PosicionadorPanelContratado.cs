/*
 * Lays out a panel made of GUITexture and GUIText elements by rewriting only the vertical position
 * of each one, once, when the component wakes. Every y comes from the panel background's inset.
 * The face icon is centred in it, and the three skill bar backgrounds and bars are stacked by
 * fractions of the icon height. The skill labels and values are offset from their bar backgrounds,
 * and the extra-feature and name backgrounds are placed by fractions of the panel height. X, width
 * and height set in the editor are left as they are.
 */
using UnityEngine;

[System.Serializable]
public class PosicionadorPanelContratado : MonoBehaviour
{
	/// <summary>
	/// Reference for every other element; its inset y and height are read here but never changed.
	/// </summary>
	public GUITexture fondo_panel;
	
	public GUITexture icono_cara;
	
	/// <summary>
	/// Index 0 sits highest, because its fraction of the icon height is the largest (0.85, then
	/// 0.62, then 0.39).
	/// </summary>
	public GUITexture fondo_barra_habilidad_0;	
	public GUITexture fondo_barra_habilidad_1;	
	public GUITexture fondo_barra_habilidad_2;	
	
	/// <summary>
	/// Each bar gets the same y as the background with the same index, so bar and background
	/// overlap.
	/// </summary>
	public GUITexture barra_habilidad_0;	
	public GUITexture barra_habilidad_1;	
	public GUITexture barra_habilidad_2;	
	
	/// <summary>
	/// A label and the value with the same index share one y, taken from the matching bar
	/// background.
	/// </summary>
	public GUIText texto_habilidad_0;	
	public GUIText texto_habilidad_1;	
	public GUIText texto_habilidad_2;	
	
	public GUIText texto_valor_habilidad_0;	
	public GUIText texto_valor_habilidad_1;	
	public GUIText texto_valor_habilidad_2;	
	
	/// <summary>
	/// Stacked downward in steps of 0.23 of the panel height, from 0.75 for index 0 to 0.06 for
	/// index 3.
	/// </summary>
	public GUITexture fondo_caracteristicas_adicionales_0;	
	public GUITexture fondo_caracteristicas_adicionales_1;	
	public GUITexture fondo_caracteristicas_adicionales_2;	
	public GUITexture fondo_caracteristicas_adicionales_3;
	
	public GUITexture fondo_caracteristica_especial_0;
	
	public GUITexture fondo_nombre;
	
	public virtual void Awake () 
	{
		// Runs only in Awake, so later changes to the panel inset do not move the children unless
		// this method is called again.
		PosicionarElementosEjeY();
	}
	
	public virtual void PosicionarElementosEjeY()
	{
		//La posicion y para icono_cara se calcula en relacion al padre fondo_panel, pero toma en cuenta que y positivo es desde abajo hacia arriba 
		
		float nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+(fondo_panel.guiTexture.pixelInset.height-icono_cara.guiTexture.pixelInset.height)/2;		
		// Rect is a value type, so the inset is copied, its y changed and the copy written back,
		// keeping x, width and height; with panel y 100, panel height 200 and icon height 120 the
		// icon lands at 100 + 80/2 = 140.
		Rect inset=icono_cara.guiTexture.pixelInset;	
		inset.y=nueva_posicion_y;
		icono_cara.guiTexture.pixelInset=inset;
		
		// With those numbers bar background 0 lands at 100 + 120 × 0.85 = 202; only the icon's
		// height is read, so moving the icon above does not change this result.
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+icono_cara.guiTexture.pixelInset.height*0.85f;	
		inset=fondo_barra_habilidad_0.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_barra_habilidad_0.guiTexture.pixelInset=inset;
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+icono_cara.guiTexture.pixelInset.height*0.62f;	
		inset=fondo_barra_habilidad_1.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_barra_habilidad_1.guiTexture.pixelInset=inset;
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+icono_cara.guiTexture.pixelInset.height*0.39f;	
		inset=fondo_barra_habilidad_2.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_barra_habilidad_2.guiTexture.pixelInset=inset;
		
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+icono_cara.guiTexture.pixelInset.height*0.85f;	
		inset=barra_habilidad_0.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		barra_habilidad_0.guiTexture.pixelInset=inset;
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+icono_cara.guiTexture.pixelInset.height*0.62f;	
		inset=barra_habilidad_1.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		barra_habilidad_1.guiTexture.pixelInset=inset;
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+icono_cara.guiTexture.pixelInset.height*0.39f;	
		inset=barra_habilidad_2.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		barra_habilidad_2.guiTexture.pixelInset=inset;
		
						
		// Must run after the bar backgrounds are placed, because it reads their new y; with panel
		// height 200, label 0 sits at 202 + 20 = 222.
		nueva_posicion_y=fondo_barra_habilidad_0.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.10f;	
		Vector2 vector=texto_habilidad_0.guiText.pixelOffset;
		vector.y=nueva_posicion_y;
		texto_habilidad_0.guiText.pixelOffset=vector;
		
		nueva_posicion_y=fondo_barra_habilidad_1.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.10f;	
		vector=texto_habilidad_1.guiText.pixelOffset;
		vector.y=nueva_posicion_y;
		texto_habilidad_1.guiText.pixelOffset=vector;		
		
		nueva_posicion_y=fondo_barra_habilidad_2.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.10f;	
		vector=texto_habilidad_2.guiText.pixelOffset;
		vector.y=nueva_posicion_y;
		texto_habilidad_2.guiText.pixelOffset=vector;
		
		nueva_posicion_y=fondo_barra_habilidad_0.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.10f;	
		vector=texto_valor_habilidad_0.guiText.pixelOffset;
		vector.y=nueva_posicion_y;
		texto_valor_habilidad_0.guiText.pixelOffset=vector;

		nueva_posicion_y=fondo_barra_habilidad_1.guiTexture.pixelInset.y+ fondo_panel.guiTexture.pixelInset.height*0.10f;	
		vector=texto_valor_habilidad_1.guiText.pixelOffset;
		vector.y=nueva_posicion_y;
		texto_valor_habilidad_1.guiText.pixelOffset=vector;		
		
		nueva_posicion_y=fondo_barra_habilidad_2.guiTexture.pixelInset.y+ fondo_panel.guiTexture.pixelInset.height*0.10f;	
		vector=texto_valor_habilidad_2.guiText.pixelOffset;
		vector.y=nueva_posicion_y;
		texto_valor_habilidad_2.guiText.pixelOffset=vector;
		
		//Caracteristicas adicionales
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.75f;	
		// With panel y 100 and height 200 this background lands at 100 + 150 = 250.
		inset=fondo_caracteristicas_adicionales_0.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_caracteristicas_adicionales_0.guiTexture.pixelInset=inset;
				
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.52f;	
		inset=fondo_caracteristicas_adicionales_1.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_caracteristicas_adicionales_1.guiTexture.pixelInset=inset;
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.29f;	
		inset=fondo_caracteristicas_adicionales_2.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_caracteristicas_adicionales_2.guiTexture.pixelInset=inset;
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.06f;	
		inset=fondo_caracteristicas_adicionales_3.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_caracteristicas_adicionales_3.guiTexture.pixelInset=inset;
		
		nueva_posicion_y=fondo_panel.guiTexture.pixelInset.y+fondo_panel.guiTexture.pixelInset.height*0.1f;	
		inset=fondo_nombre.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_nombre.guiTexture.pixelInset=inset;
		
		// The special-feature background copies the name background's y, so this step must follow
		// the one that places fondo_nombre at 0.1 of the panel height.
		nueva_posicion_y=fondo_nombre.guiTexture.pixelInset.y;	
		inset=fondo_caracteristica_especial_0.guiTexture.pixelInset;
		inset.y=nueva_posicion_y;
		fondo_caracteristica_especial_0.guiTexture.pixelInset=inset;
	}
	
	public virtual void Main () 
	{
		
	}
}
