/*
 * Stacks two progress backgrounds in each of two columns and then sets four labels' heights from
 * them, all in Awake and in pixel-inset units. The right generic background anchors fondo_1 with
 * fondo_0 above it, and the left one anchors fondo_3 with fondo_2 above it. The backgrounds are
 * moved first because every label reads its background's already-corrected y.
 */
using UnityEngine;

public class PosicionadorBarrasProgresoInfraestructura : MonoBehaviour {
	
	//FONDO_GENERAL
	public GUITexture fondo_generico_derecha;
	public GUITexture fondo_generico_izquierda;
	
	//FONDOS_PARAMETROS
	public GUITexture fondo_0;
	public GUITexture fondo_1;
	public GUITexture fondo_2;
	public GUITexture fondo_3;
	
	//TEXTOS_PARAMETROS
	public GUIText texto_0;
	public GUIText texto_1;
	public GUIText texto_2;
	public GUIText texto_3;
	//Awake
	public virtual void Awake () {
		// One gap unit is 10% of the right generic background's height, and the left column uses
		// the same unit. For example, a height of 200 gives a gap of 20.
		float separacion = fondo_generico_derecha.pixelInset.height * 0.1f;
		float posicion_y_fondo_progreso_0 = fondo_generico_derecha.pixelInset.y + separacion;
		Rect pos_fondo_progreso_0 = fondo_1.pixelInset;
		pos_fondo_progreso_0.y = posicion_y_fondo_progreso_0 ;
		fondo_1.pixelInset = pos_fondo_progreso_0;//posicion 0
		// Example with a gap of 20 and the right background at y 100: fondo_1 sits at 120, and if
		// it is 50 high, fondo_0 lands at 120 + 50 + 60 = 230.
		float posicion_y_fondo_progreso_1 = fondo_1.pixelInset.y + fondo_1.pixelInset.height + separacion * 3 ;
		Rect pos_fondo_progreso_1 = fondo_0.pixelInset;
		pos_fondo_progreso_1.y = posicion_y_fondo_progreso_1;
		fondo_0.pixelInset = pos_fondo_progreso_1;//posicion 1
		float posicion_y_fondo_progreso_2 = fondo_generico_izquierda.pixelInset.y + separacion ;
		Rect pos_fondo_progreso_2 = fondo_3.pixelInset;
		pos_fondo_progreso_2.y = posicion_y_fondo_progreso_2 ;
		fondo_3.pixelInset = pos_fondo_progreso_2;//posicion 2
		float posicion_y_fondo_progreso_3 = fondo_3.pixelInset.y + fondo_3.pixelInset.height + separacion * 3;
		Rect pos_fondo_progreso_3 = fondo_2.pixelInset;
		pos_fondo_progreso_3.y = posicion_y_fondo_progreso_3;
		fondo_2.pixelInset = pos_fondo_progreso_3 ;//posicion 3
		// Each label sits 2.5 gaps above its own background's bottom edge. With the numbers above,
		// texto_0 goes to 230 + 50 = 280.
		float posicion_y_texto_progreso_0 = fondo_0.pixelInset.y + separacion * 2.5f ;
		Vector2 pos_titulo_texto_0 = texto_0.pixelOffset;
		pos_titulo_texto_0.y = posicion_y_texto_progreso_0;
		texto_0.pixelOffset = pos_titulo_texto_0;//posicion 4
		float posicion_y_texto_progreso_1 = fondo_1.pixelInset.y + separacion * 2.5f;
		Vector2 pos_titulo_texto_1 = texto_1.pixelOffset;
		pos_titulo_texto_1.y = posicion_y_texto_progreso_1;
		texto_1.pixelOffset = pos_titulo_texto_1;//posicion 5
		float posicion_y_texto_progreso_2 = fondo_2.pixelInset.y + separacion * 2.5f;
		Vector2 pos_titulo_texto_2 = texto_2.pixelOffset;
		pos_titulo_texto_2.y = posicion_y_texto_progreso_2;
		texto_2.pixelOffset = pos_titulo_texto_2;//posicion 6
		float posicion_y_texto_progreso_3 = fondo_3.pixelInset.y + separacion * 2.5f;
		Vector2 pos_titulo_texto_3 = texto_3.pixelOffset;
		pos_titulo_texto_3.y = posicion_y_texto_progreso_3;
		texto_3.pixelOffset = pos_titulo_texto_3;//posicion 7
	}
}
