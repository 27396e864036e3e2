/*
 * Centres the stage panel inside the general background in Awake. It then places a goal icon at
 * the panel's top and, for each stage, a completion icon, an info button and a label along its
 * bottom. The gap unit is 8% of the panel's height.
 */
using UnityEngine;

public class PosicionadorPanelesEscenaCampeonato : MonoBehaviour {
	
	//FONDO_GENERAL
	public GUITexture fondo_general;
	public GUITexture fondo_panel;
	public GUITexture objetivo_icono;
	public GUITexture[] array_iconos_completado;
	public GUITexture[] array_botones_info;
	public GUIText[] array_textos_etapas;
	
	//SEPARACION
	private float separacion;
	
	//Awake
	public virtual void Awake () {
		
		float separacion_fondos = fondo_general.pixelInset.height - fondo_panel.pixelInset.height;
		// Example: a background at y 50 with height 500 and a 400-high panel gives a difference of
		// 100, so the panel goes to y 100.
		float posicion_y_fondo = fondo_general.pixelInset.y + separacion_fondos/2 ;
		Rect aux_fondo_panel = fondo_panel.pixelInset;
		aux_fondo_panel.y = posicion_y_fondo;
		fondo_panel.pixelInset = aux_fondo_panel;
		separacion = fondo_panel.pixelInset.height * 0.08f ;
		
		float posicion_y_objetivo_icono = fondo_panel.pixelInset.y + fondo_panel.pixelInset.height - objetivo_icono.pixelInset.height - separacion * 0.5f;
		Rect aux_objetivo_icono = objetivo_icono.pixelInset;
		aux_objetivo_icono.y = posicion_y_objetivo_icono ;
		objetivo_icono.pixelInset = aux_objetivo_icono ;
		
		// The loop length comes from the completion icons, so the info-button and label arrays
		// must be at least that long. Every stage gets the same heights, for example 215.2, 141.6
		// and 132 when the panel is at y 100 with a gap of 32.
		for(int i= 0 ; i<array_iconos_completado.Length ; i++ ){
			float posicion_y_icono_completado = fondo_panel.pixelInset.y + 3.6f*separacion;
			Rect aux_icono_completado = array_iconos_completado[i].pixelInset;
			aux_icono_completado.y = posicion_y_icono_completado ; 
			array_iconos_completado[i].pixelInset = aux_icono_completado;
			float posicion_y_boton_info = fondo_panel.pixelInset.y + 1.3f*separacion;
			Rect aux_boton_info = array_botones_info[i].pixelInset;
			aux_boton_info.y = posicion_y_boton_info; 
			array_botones_info[i].pixelInset = aux_boton_info;
			float posicion_y_texto_etapa = fondo_panel.pixelInset.y + separacion;
			Vector2 aux_posicion_texto = array_textos_etapas[i].pixelOffset;
			aux_posicion_texto.y = posicion_y_texto_etapa; 
			array_textos_etapas[i].pixelOffset = aux_posicion_texto;
		}
	}
}
