/*
 * Pins the top game bar to the top of the screen in Awake and aligns the timer, track-state and
 * weather backgrounds inside it. All three share one y: the bar's bottom plus half the difference
 * between the bar's height and the timer's height, which centres the timer vertically.
 */
using UnityEngine;

public class PosicionadorPanelSuperiorJuego : MonoBehaviour {
	
	//FONDO_SUPERIOR
	public GUITexture fondo_superior;
	public GUITexture fondo_crono;
	public GUITexture fondo_estado_pista;
	public GUITexture fondo_estado_clima;
	
	//SEPARACION
	private float separacion;
	
	//Awake
	public virtual void Awake () {
		CorregirSituacionElementos();
	}
	
	//CorregirSituacionElementos
	public virtual void CorregirSituacionElementos () {
		
		//SEPARACION
		separacion = fondo_superior.pixelInset.height - fondo_crono.pixelInset.height ;
		
		//FONDO_HITO
		float x=fondo_superior.pixelInset.x ,y=Screen.height - fondo_superior.pixelInset.height ;
		Rect rect_fondo_superior = new Rect( x , y,fondo_superior.pixelInset.width, fondo_superior.pixelInset.height);
		fondo_superior.pixelInset = rect_fondo_superior;
		
		//posCrono
		float posicion_y_crono = fondo_superior.pixelInset.y + separacion * 0.5f ;
		Rect aux_Crono = fondo_crono.pixelInset;
		aux_Crono.y = posicion_y_crono;
		fondo_crono.pixelInset = aux_Crono;
		
		//fondo_estado_pista
		float posicion_y_estado_pista = fondo_superior.pixelInset.y + separacion * 0.5f;
		Rect aux_estado_pista = fondo_estado_pista.pixelInset;
		aux_estado_pista.y = posicion_y_estado_pista;
		fondo_estado_pista.pixelInset = aux_estado_pista;
		
		//fondo_estado_clima
		float posicion_y_estado_clima = fondo_superior.pixelInset.y + separacion * 0.5f;
		Rect aux_estado_clima = fondo_estado_clima.pixelInset;
		aux_estado_clima.y = posicion_y_estado_clima;
		fondo_estado_clima.pixelInset = aux_estado_clima;
	}
}
