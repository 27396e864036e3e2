using UnityEngine;

/// <summary>
/// Lays out the strategy panel below the player HUD background, so fondo_hud_player must already be
/// in place when this Awake runs.
/// </summary>
public class PosicionadorHUDEstrategiaPlayer : MonoBehaviour
{
	public GUITexture boton_estrategia;//Textura del boton que el jugador usa para cambiar de estrategia de carrera
	public GUIText guitext_estrategia;//GUIText qe muestra la estrategia en la que nos encontramos actualmente

	public GUIText guitext_configuracion_0;//GUIText qe muestra la configuración número 0
	public GUIText guitext_configuracion_1;//GUIText qe muestra la configuración número 1
	public GUIText guitext_configuracion_2;//GUIText qe muestra la configuración número 2

	public GUITexture fondo_configuracion_0;//Textura que uso de elemento gráfico para representar la configuración número 0 de las 3 posibles
	public GUITexture fondo_configuracion_1;//Textura que uso de elemento gráfico para representar la configuración número 1 de las 3 posibles
	public GUITexture fondo_configuracion_2;//Textura que uso de elemento gráfico para representar la configuración número 2 de las 3 posibles

	public GUITexture fondo;//Textura de fondo del panel de estrategia
	
	public GUITexture fondo_hud_player;

	public void Awake()
	{		
		// The gap scales with screen width. A 1280 px wide screen gives about 2.9 px. The panel
		// then sits its own height plus five gaps below the player HUD background's y.
		float separacion = Screen.width*0.0023f;
		
		//-----------------
		//Colocación de los fondos
		float new_y = fondo_hud_player.guiTexture.pixelInset.y - fondo.guiTexture.pixelInset.height - separacion*5;
		Rect rect = fondo.guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo.guiTexture.pixelInset = rect;		
		//------------------		
		//Colocación de los fondos
		float new_x = fondo.guiTexture.pixelInset.x + separacion;
		rect = fondo_configuracion_2.guiTexture.pixelInset;		
		rect.x = new_x;
		fondo_configuracion_2.guiTexture.pixelInset = rect;
		//-------------		
		new_y = fondo.guiTexture.pixelInset.y + separacion;
		// Configuration 2 is the lowest slot, one gap above the panel's y. Configurations 1 and 0
		// then stack upward on top of it.
		rect = fondo_configuracion_2.guiTexture.pixelInset;		
		rect.y = new_y;
		fondo_configuracion_2.guiTexture.pixelInset = rect;
		
		//=============
		new_x = fondo.guiTexture.pixelInset.x + separacion;
		rect = fondo_configuracion_1.guiTexture.pixelInset;		
		rect.x = new_x;
		fondo_configuracion_1.guiTexture.pixelInset = rect;
		//-------------		
		new_y = fondo_configuracion_2.guiTexture.pixelInset.y + fondo_configuracion_1.guiTexture.pixelInset.height + separacion;
		// This must follow the placement of configuration 2, whose y it reads. The same holds for
		// configuration 0, which reads configuration 1.
		rect = fondo_configuracion_1.guiTexture.pixelInset;		
		rect.y = new_y;
		fondo_configuracion_1.guiTexture.pixelInset = rect;
		//==============
		new_x = fondo.guiTexture.pixelInset.x + separacion;
		rect = fondo_configuracion_0.guiTexture.pixelInset;		
		rect.x = new_x;
		fondo_configuracion_0.guiTexture.pixelInset = rect;
		//-------------		
		new_y = fondo_configuracion_1.guiTexture.pixelInset.y + 
				fondo_configuracion_0.guiTexture.pixelInset.height + separacion;
		rect = fondo_configuracion_0.guiTexture.pixelInset;		
		rect.y = new_y;
		fondo_configuracion_0.guiTexture.pixelInset = rect;
		//--------------
		//Colocación del boton de área táctil central
		new_x = fondo_configuracion_0.guiTexture.pixelInset.x + 
				fondo_configuracion_0.guiTexture.pixelInset.width + separacion;
		// The button sits one gap to the right of configuration 0's right edge.
		rect = boton_estrategia.guiTexture.pixelInset;		
		rect.x = new_x;
		boton_estrategia.guiTexture.pixelInset = rect;
		//Colocación del boton de área táctil central
		new_y = fondo.guiTexture.pixelInset.height - 
				boton_estrategia.guiTexture.pixelInset.height;
		// Centres the button vertically in the panel. A 100 px panel and a 60 px button give an
		// offset of 20 px above the panel's y.
		new_y = fondo.guiTexture.pixelInset.y + new_y*0.5f;
		rect = boton_estrategia.guiTexture.pixelInset;		
		rect.y = new_y;
		boton_estrategia.guiTexture.pixelInset = rect;
		//-------------------------------------
		//Colocación del GUIText del texto del panel central
		float new_pixel = boton_estrategia.guiTexture.pixelInset.x + 
			boton_estrategia.guiTexture.pixelInset.width*0.5f;
		// The strategy text is anchored at the button's centre, so it must be set after the
		// button's final x and y.
		Vector2 pixel_offset = guitext_estrategia.pixelOffset;		
		pixel_offset.x = new_pixel;
		guitext_estrategia.pixelOffset = pixel_offset;
		//---
		new_pixel = boton_estrategia.guiTexture.pixelInset.y + 
			boton_estrategia.guiTexture.pixelInset.height*0.5f;
		pixel_offset = guitext_estrategia.pixelOffset;		
		pixel_offset.y = new_pixel;
		guitext_estrategia.pixelOffset = pixel_offset;		
		//-------------------------------------
		//Colocación del GUIText de la configuración número 0
		new_pixel = fondo_configuracion_0.guiTexture.pixelInset.x + 
			fondo_configuracion_0.guiTexture.pixelInset.width*0.01f;
		// Each configuration text starts 1% of its box's width in from the left edge and sits at
		// half the box's height. For example, a 200 px box gives a 2 px indent.
		pixel_offset = guitext_configuracion_0.pixelOffset;		
		pixel_offset.x = new_pixel;
		guitext_configuracion_0.pixelOffset = pixel_offset;
		//---
		new_pixel = fondo_configuracion_0.guiTexture.pixelInset.y + 
			fondo_configuracion_0.guiTexture.pixelInset.height*0.5f;
		pixel_offset = guitext_configuracion_0.pixelOffset;
		pixel_offset.y = new_pixel;
		guitext_configuracion_0.pixelOffset = pixel_offset;
		//-----------
		//Colocación del GUIText de la configuración número 1
		new_pixel = fondo_configuracion_1.guiTexture.pixelInset.x + 
			fondo_configuracion_1.guiTexture.pixelInset.width*0.01f;
		pixel_offset = guitext_configuracion_1.pixelOffset;		
		pixel_offset.x = new_pixel;
		guitext_configuracion_1.pixelOffset = pixel_offset;
		//---
		new_pixel = fondo_configuracion_1.guiTexture.pixelInset.y + 
			fondo_configuracion_1.guiTexture.pixelInset.height*0.5f;
		pixel_offset = guitext_configuracion_1.pixelOffset;
		pixel_offset.y = new_pixel;
		guitext_configuracion_1.pixelOffset = pixel_offset;
		//-----------
		//Colocación del GUIText de la configuración número 2
		new_pixel = fondo_configuracion_2.guiTexture.pixelInset.x + 
			fondo_configuracion_2.guiTexture.pixelInset.width*0.01f;
		pixel_offset = guitext_configuracion_2.pixelOffset;		
		pixel_offset.x = new_pixel;
		guitext_configuracion_2.pixelOffset = pixel_offset;
		//---
		new_pixel = fondo_configuracion_2.guiTexture.pixelInset.y + 
			fondo_configuracion_2.guiTexture.pixelInset.height*0.5f;
		pixel_offset = guitext_configuracion_2.pixelOffset;
		pixel_offset.y = new_pixel;
		guitext_configuracion_2.pixelOffset = pixel_offset;
	}
}
