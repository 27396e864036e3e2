/*
 * Lays out the player HUD strip once in Awake: the background band goes a fixed distance below the
 * top of the screen, then the icons, the speed box with its text and the fuel box with its bar are
 * placed left to right by x, and after that aligned by y. Each element's position is computed from
 * elements placed before it, so the order of the assignments matters. The empty-state icons copy
 * the coordinates of their counterparts so each sits exactly over one. Only x and y of each inset
 * change; widths and heights keep their Inspector values.
 */
using UnityEngine;

public class PosicionadorHUDPlayer : MonoBehaviour
{	
	//Texturas para los iconos
	public GUITexture icono_player;
	public GUITexture icono_neumatico;
	public GUITexture icono_desgaste_neumatico;
	public GUITexture icono_atencion;
	public GUITexture icono_neumaticos;
	public GUITexture icono_gasolina;
	/// <summary>
	/// These three take the final x and y of icono_atencion, icono_neumaticos and icono_gasolina.
	/// </summary>
	public GUITexture icono_atencion_vacio;
	public GUITexture icono_gasolina_vacio;
	public GUITexture icono_neumaticos_vacio;
	
	public GUITexture fondo_velocidad;
	public GUITexture fondo_gasolina;
	public GUITexture barra_gasolina;
	
	/// <summary>
	/// Positioned through its pixel offset at the centre of fondo_velocidad, not through an inset.
	/// </summary>
	public GUIText guitext_velocidad_player;
	
	/// <summary>
	/// Anchor of the strip; every other element is placed relative to it, directly or through a
	/// chain of neighbours.
	/// </summary>
	public GUITexture fondo;
	
	
	public void Awake()
	{
		//Posicionamiento de las texturas de fondo
		float new_y = Screen.height - fondo.guiTexture.pixelInset.height*3;
		// The band's y is the screen height minus three band heights, so a 600-pixel screen and a
		// 50-pixel band give y = 450.
		Rect rect = fondo.guiTexture.pixelInset;
		
		rect.y = new_y;
		// Rect is a struct, so the inset is read into a copy, changed and written back; changing
		// the copy alone would not move the texture.
		fondo.guiTexture.pixelInset = rect;
		//==============================================
		
		
		float separacion = Screen.width*0.0022f;//Separaciones PORSENTUALES
		
		//Posicion del icono del players
		float new_x = fondo.guiTexture.pixelInset.x;
		// Spacing is 0.22% of the screen width, 2.2 pixels on a 1000-pixel-wide screen. The player
		// icon starts at the band's own x and y.
		rect = icono_player.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_player.guiTexture.pixelInset = rect;
		//==========================
		new_y = fondo.guiTexture.pixelInset.y;
		rect = icono_player.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_player.guiTexture.pixelInset = rect;
		//Posicion del icono del neumatico
		new_x = icono_player.guiTexture.pixelInset.x + icono_player.guiTexture.pixelInset.width + separacion*2;
		// The tyre icon follows the player icon with a double gap: at x 100, width 40 and a 2.2
		// gap it lands at 144.4.
		rect = icono_neumatico.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_neumatico.guiTexture.pixelInset = rect;
		//==========================
		new_x = icono_neumatico.guiTexture.pixelInset.x;
		// The wear icon shares the tyre icon's x and, just below, its y, so the two overlap.
		rect = icono_desgaste_neumatico.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_desgaste_neumatico.guiTexture.pixelInset = rect;
		//==========================
		new_y = fondo.guiTexture.pixelInset.y + 
				(
					icono_player.guiTexture.pixelInset.height - 
					icono_neumatico.guiTexture.pixelInset.height
				)* 0.5f ;
		// Centred on the player icon's height, not the band's: heights 40 and 20 put it 10 pixels
		// above the band's y.
		rect = icono_neumatico.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_neumatico.guiTexture.pixelInset = rect;
		//==========================
		new_y = icono_neumatico.guiTexture.pixelInset.y;
		rect = icono_desgaste_neumatico.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_desgaste_neumatico.guiTexture.pixelInset = rect;
		
		//==========================
		//Posicion de los otros iconos
		new_x = icono_neumatico.guiTexture.pixelInset.x + icono_neumatico.guiTexture.pixelInset.width + separacion;
		// The remaining icons run left to right with single gaps.
		rect = icono_atencion.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_atencion.guiTexture.pixelInset = rect;
		//==========================
		new_x = icono_atencion.guiTexture.pixelInset.x + icono_atencion.guiTexture.pixelInset.width + separacion;
		rect = icono_neumaticos.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_neumaticos.guiTexture.pixelInset = rect;
		//==========================
		new_x = icono_neumaticos.guiTexture.pixelInset.x + icono_atencion.guiTexture.pixelInset.width + separacion;
		// This x, and the speed box's x further down, step by icono_atencion's width rather than
		// by the width of the element just before.
		rect = icono_gasolina.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_gasolina.guiTexture.pixelInset = rect;
		//==========================
		new_x = icono_atencion.guiTexture.pixelInset.x;
		rect = icono_atencion_vacio.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_atencion_vacio.guiTexture.pixelInset = rect;
		//==========================
		new_x = icono_neumaticos.guiTexture.pixelInset.x;
		rect = icono_neumaticos_vacio.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_neumaticos_vacio.guiTexture.pixelInset = rect;
		//==========================
		new_x = icono_gasolina.guiTexture.pixelInset.x;
		rect = icono_gasolina_vacio.guiTexture.pixelInset;
		
		rect.x = new_x;
		icono_gasolina_vacio.guiTexture.pixelInset = rect;
		//==========================
		
		
		
		//==========================
		//Posicion del fondo de la velocidad	
		new_x = icono_gasolina.guiTexture.pixelInset.x + icono_atencion.guiTexture.pixelInset.width + separacion;
		rect = fondo_velocidad.guiTexture.pixelInset;
		
		rect.x = new_x;
		fondo_velocidad.guiTexture.pixelInset = rect;
		//==========================		
		//Posicion del GUItext de la velocidad
		new_x = fondo_velocidad.guiTexture.pixelInset.x + fondo_velocidad.guiTexture.pixelInset.width*0.5f;
		// Text x is the box's horizontal centre; its y is set only after the box's y is final.
		Vector2 offset = guitext_velocidad_player.pixelOffset;
		
		offset.x = new_x;
		guitext_velocidad_player.pixelOffset = offset;
		//==========================
		//Posicion del fondo de la gasolina
		new_x = fondo_velocidad.guiTexture.pixelInset.x + fondo_velocidad.guiTexture.pixelInset.width + separacion;
		rect = fondo_gasolina.guiTexture.pixelInset;
		
		rect.x = new_x;
		fondo_gasolina.guiTexture.pixelInset = rect;
		//==========================		
		//Posicion de la barra interna de la gasolina
		new_x = fondo_gasolina.guiTexture.pixelInset.x + 12.5f*separacion;
		// The bar starts 12.5 gaps inside its box, 27.5 pixels on a 1000-pixel-wide screen, and
		// later takes the box's y.
		rect = barra_gasolina.guiTexture.pixelInset;
		
		rect.x = new_x;
		barra_gasolina.guiTexture.pixelInset = rect;
		//==========================
		float centrado = fondo.guiTexture.pixelInset.height - icono_atencion.guiTexture.pixelInset.height;
		// Centred in the band's height: a 50-pixel band and a 30-pixel icon put it 10 pixels above
		// the band's y.
		new_y = fondo.guiTexture.pixelInset.y + centrado/2;
		rect = icono_atencion.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_atencion.guiTexture.pixelInset = rect;
		//==========================
		new_y = icono_atencion.guiTexture.pixelInset.y;
		// The tyres and fuel icons and the speed box all take the attention icon's y.
		rect = icono_neumaticos.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_neumaticos.guiTexture.pixelInset = rect;
		//==========================
		new_y = icono_atencion.guiTexture.pixelInset.y;
		rect = icono_gasolina.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_gasolina.guiTexture.pixelInset = rect;
		//==========================
		new_y = icono_atencion.guiTexture.pixelInset.y;
		rect = fondo_velocidad.guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo_velocidad.guiTexture.pixelInset = rect;
		//==========================
		//Posicion del GUItext de la velocidad
		new_y = fondo_velocidad.guiTexture.pixelInset.y + fondo_velocidad.guiTexture.pixelInset.height*0.5f;
		// The box has its final y by now, so the text lands at its vertical middle; running this
		// earlier would use the old y.
		offset = guitext_velocidad_player.pixelOffset;
		
		offset.y = new_y;
		guitext_velocidad_player.pixelOffset = offset;
		//==========================		
		new_y = fondo_velocidad.guiTexture.pixelInset.y;
		// The fuel box lines up with the speed box, and the bar with the fuel box.
		rect = fondo_gasolina.guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo_gasolina.guiTexture.pixelInset = rect;
		//==========================
		new_y = fondo_gasolina.guiTexture.pixelInset.y;
		rect = barra_gasolina.guiTexture.pixelInset;
		
		rect.y = new_y;
		barra_gasolina.guiTexture.pixelInset = rect;	
		//==========================
		new_y = icono_atencion.guiTexture.pixelInset.y;
		// Placed after their counterparts' y is set, so they copy the final values.
		rect = icono_atencion_vacio.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_atencion_vacio.guiTexture.pixelInset = rect;
		//==========================
		new_y = icono_neumaticos.guiTexture.pixelInset.y;
		rect = icono_neumaticos_vacio.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_neumaticos_vacio.guiTexture.pixelInset = rect;
		//==========================
		new_y = icono_gasolina.guiTexture.pixelInset.y;
		rect = icono_gasolina_vacio.guiTexture.pixelInset;
		
		rect.y = new_y;
		icono_gasolina_vacio.guiTexture.pixelInset = rect;	
	}
}
