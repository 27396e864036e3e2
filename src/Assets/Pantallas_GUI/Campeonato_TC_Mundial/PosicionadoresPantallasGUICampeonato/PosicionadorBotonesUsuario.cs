/*
 * Lays out a column of four buttons and the panel behind them in Awake, scaling every gap from the
 * screen width. Button 0 is placed first, and its inset then drives the panel's position and size
 * and each later button's y, so the array needs at least four entries.
 */
using UnityEngine;

public class PosicionadorBotonesUsuario : MonoBehaviour {
	//ARRAY_BOTONES
	public GUITexture[] array_botones;
	//FONDO
	public GUITexture fondo;
	
	//Awake
	public virtual void Awake () {
		
		// Example: a 1000-pixel-wide screen gives a gap of 2.7 and a first-button y of 81, so the
		// panel starts at 78.3.
		float separacion = Screen.width * 0.0027f;
		float posicion_y_primer_boton = separacion * 30 ;
		Rect aux_pos_primer_boton = array_botones[0].pixelInset;
		aux_pos_primer_boton.y = posicion_y_primer_boton;
		array_botones[0].pixelInset = aux_pos_primer_boton;
		float posicion_y_fondo = array_botones[0].pixelInset.y - separacion ;
		Rect aux_pos_fondo = fondo.pixelInset;
		aux_pos_fondo.y = posicion_y_fondo; 
		fondo.pixelInset = aux_pos_fondo;
		// Panel height is 5.2 button-0 heights plus 7 gaps. With 40-pixel buttons and a gap of 2.7
		// that is 226.9, so the width becomes 408.42.
		float height_fondo = 5.2f * array_botones[0].pixelInset.height + 7 * separacion ;
		Rect aux_height_fondo = fondo.pixelInset;
		aux_height_fondo.height = height_fondo;
		fondo.pixelInset = aux_height_fondo;
		//WIDTH 1.8 con respecto height para mantener proporcion optima en todas las resoluciones
		float width_fondo = 1.8f * fondo.pixelInset.height ;
		Rect aux_width_fondo = fondo.pixelInset;
		aux_width_fondo.width =  width_fondo;
		fondo.pixelInset = aux_width_fondo;
		float posicion_y_boton_datos_usuario = array_botones[0].pixelInset.y + 2.14f * array_botones[0].pixelInset.height + separacion*2;//2.14 estipulado
		Rect aux_pos_boton_datos = array_botones[1].pixelInset;
		aux_pos_boton_datos.y = posicion_y_boton_datos_usuario;
		array_botones[1].pixelInset = aux_pos_boton_datos;
		// Buttons 2 and 3 each sit one button-0 height plus 2 gaps above the previous button,
		// which gives 172, then 217.4, then 262.8 in the example.
		float posicion_y_boton_novatada = array_botones[1].pixelInset.y + array_botones[0].pixelInset.height + separacion*2;
		Rect aux_pos_boton_novatada = array_botones[2].pixelInset;
		aux_pos_boton_novatada.y = posicion_y_boton_novatada;
		array_botones[2].pixelInset = aux_pos_boton_novatada;
		float posicion_y_boton_mi_pc  = array_botones[2].pixelInset.y +array_botones[0].pixelInset.height + separacion*2;
		Rect aux_pos_boton_mi_pc = array_botones[3].pixelInset;
		aux_pos_boton_mi_pc.y = posicion_y_boton_mi_pc;
		array_botones[3].pixelInset = aux_pos_boton_mi_pc;
		
	}
}
