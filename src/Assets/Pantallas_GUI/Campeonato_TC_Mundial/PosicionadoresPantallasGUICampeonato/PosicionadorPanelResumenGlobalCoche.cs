/*
 * Places the car summary panel in Awake, stacks its parameter backgrounds upward from its bottom,
 * and pins the title background to its top edge. The gap is 2% of the panel's height, truncated to
 * whole pixels.
 */
using UnityEngine;

public class PosicionadorPanelResumenGlobalCoche : MonoBehaviour {
	
	//FONDO
	public GUITexture fondo;
	public GUITexture fondo_titulo;
	
	//ARRAY FONDOS PARAMETROS VALORACION
	public GUITexture[] array_fondos_parametros;
	
	//SEPARACION
	private int separacion;
	
	//Awake
	public virtual void Awake () {
		separacion = (int)(fondo.pixelInset.height * 0.02f);
		
		// Dividing the free vertical space by 3.2 puts the panel below centre. For example, a 720
		// screen and a 400 panel give y 100.
		float posicion_y_fondo_general = (Screen.height - fondo.pixelInset.height) / 3.2f;
		Rect aux_fondo = fondo.pixelInset;
		aux_fondo.y = posicion_y_fondo_general;
		fondo.pixelInset = aux_fondo;
		
		for (int i = 0; i < array_fondos_parametros.Length; i++) {
			if(i==0){
				float posicion_anterior_y = fondo.pixelInset.y + array_fondos_parametros[i].pixelInset.height * 0.8f;
				Rect aux = array_fondos_parametros[i].pixelInset;
				aux.y = posicion_anterior_y;
				array_fondos_parametros[i].pixelInset = aux;
			}
			else{
				// Each later background starts its own height plus one gap above the previous
				// one's bottom. An empty array skips the loop.
				float posicion_anterior_y = array_fondos_parametros[i-1].pixelInset.y + array_fondos_parametros[i].pixelInset.height + separacion;
				Rect aux = array_fondos_parametros[i].pixelInset;
				aux.y = posicion_anterior_y;
				array_fondos_parametros[i].pixelInset = aux;
			}
		}
		
		float posicion_y_fondo = fondo.pixelInset.y + fondo.pixelInset.height - fondo_titulo.pixelInset.height - separacion;
		Rect aux_fondo_titulo = fondo_titulo.pixelInset;
		aux_fondo_titulo.y = posicion_y_fondo ;
		fondo_titulo.pixelInset = aux_fondo_titulo ;
	}
}
