/*
 * Pins the bar background to the top of the screen in Awake: its inset y becomes Screen.height
 * minus its own height, while x, width and height stay as they were.
 */
using UnityEngine;

public class PosicionadorBarraSuperiorMenus : MonoBehaviour {
	//FONDO
	public GUITexture fondo_barra;
	
	public virtual void Awake () {
		CorregirSituacionElementos ();
	}
	
	public virtual void CorregirSituacionElementos () {
		float posicion_y_fondo = Screen.height - fondo_barra.pixelInset.height;
		Rect aux_barra = fondo_barra.pixelInset;
		aux_barra.y =  posicion_y_fondo;
		fondo_barra.pixelInset = aux_barra ;
	}
}
