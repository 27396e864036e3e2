/*
 * Drives a three-page achievements carousel from touch input, keeping the current page in contador
 * (0 to 2). Each frame, Update records taps on the left and right arrows and acts on them once
 * every finger is lifted. GestionTouchCarrousel then turns a horizontal swipe inside the touch
 * zone into a page change. Either path clamps contador, highlights the matching indicator, passes
 * the value to every panel positioner through SetContador and shows or hides the arrows.
 */
using System;
using UnityEngine;

[Serializable]
public class GestionCarrouselLogros : MonoBehaviour
{
	public GestionCarrouselLogros() {
		botones_carrousel_activados = true;
	}
	
	public PosicionadorPanelesLogros[] array_scripts_posicionadores_paneles_logros;
	public GUITexture[] array_indicadores_carrousel;
	/// <summary>
	/// Current page index, shared by the arrow and swipe paths and clamped to 0..2 after each
	/// change; it also indexes array_indicadores_carrousel directly.
	/// </summary>
	private int contador;
	private bool botones_carrousel_activados;
	private Vector2 posicion_inicial_touch;
	private Vector2 posicion_final_touch;
	/// <summary>
	/// Start-minus-end x distance of the last finished swipe. It keeps its value until
	/// GestionTouchCarrousel consumes it and resets it to 0, so one swipe moves at most one page.
	/// </summary>
	private float distancia_touch;
	public GUITexture zona_touch_carrousel;
	public GUITexture boton_derecha;
	public GUITexture boton_izquierda;
	/// <summary>
	/// Set when a touch begins on a visible arrow, and cleared once that press is handled after all
	/// touches end.
	/// </summary>
	private bool boton_derecha_pulsado;
	private bool boton_izquierda_pulsado;
	private AudioSource efecto_sonido_boton;
	private Vector2 input_position;
	private bool cargando_escena;

	/// <summary>
	/// Syncs the positioners to page 0 and hides the left arrow, since page 0 has nothing before
	/// it.
	/// </summary>
	public virtual void Start() {
		for (int i = 0; (i < array_scripts_posicionadores_paneles_logros.Length); i++) {
			array_scripts_posicionadores_paneles_logros[i].SetContador(contador);
		}
		EstablecerIndicadorCarrousel(0);
		boton_izquierda.gameObject.SetActive(false);
	}
	
	public virtual void Update() {
		
		//Estoy gestionando la pulsacion de botones en el update para comprobar con cada frame
		//si se ha pulsado uno de los 2 botones
		int i = 0;
		for (; (i < Input.touchCount); i++) {
			if ((Input.GetTouch(i).phase == TouchPhase.Began)) {
				input_position = Input.GetTouch(i).position;
				// The activeInHierarchy check ignores an arrow hidden at a carousel edge; right
				// wins if both textures contain the point.
				if (boton_derecha.HitTest(input_position) && boton_derecha.gameObject.activeInHierarchy) {
					boton_derecha_pulsado = true;
				}
				else if (boton_izquierda.HitTest(input_position) && boton_izquierda.gameObject.activeInHierarchy) {
					boton_izquierda_pulsado = true;
				}
			}
		}
		// Acting only when no finger remains turns a press into a release. If both flags are set,
		// right is handled and left stays pending for a later frame.
		if (Input.touchCount == 0) {
			if (boton_derecha_pulsado) {
				boton_derecha_pulsado = false;
				contador++;
				if ((contador > 2)) {
					contador = 2;
				}
				EstablecerIndicadorCarrousel(contador);
				for (i = 0; (i < array_scripts_posicionadores_paneles_logros.Length); i++) {
					array_scripts_posicionadores_paneles_logros[i].SetContador(contador);
				}
				GestionBotonesCarrousel(contador);
			}
			else if (boton_izquierda_pulsado) {
				boton_izquierda_pulsado = false;
				contador--;
				if ((contador < 0)) {
					contador = 0;
				}
				EstablecerIndicadorCarrousel(contador);
				for (i = 0; (i < array_scripts_posicionadores_paneles_logros.Length); i++) {
					array_scripts_posicionadores_paneles_logros[i].SetContador(contador);
				}
				GestionBotonesCarrousel(contador);
			}
		}
		GestionTouchCarrousel();
	}
	
	public virtual void GestionTouchCarrousel() {
		
		//Este for controla el tactil de una en una
		int i = 0;
		for (; (i < Input.touchCount); i++) {
			if (zona_touch_carrousel.HitTest(Input.GetTouch(i).position)) {
				if ((Input.GetTouch(i).phase == TouchPhase.Began)) {
					posicion_inicial_touch = Input.GetTouch(i).position;
				}
				else if ((Input.GetTouch(i).phase == TouchPhase.Ended)) {
					posicion_final_touch = Input.GetTouch(i).position;
					// A positive value means the finger moved left. Example: start x 300 and end x
					// 180 give 120, which passes the 50-pixel threshold and advances one page.
					distancia_touch = (posicion_inicial_touch.x - posicion_final_touch.x);
				}
			}
		}
		
		//Ahora gesiono si el touch ha sido a la derecha o a la izquierda y contador sube o baja
		if (!(distancia_touch <= 50)) {
			contador++;
			if ((contador > 2)) {
				contador = 2;
			}
			EstablecerIndicadorCarrousel(contador);
			distancia_touch = 0;
			for (i = 0; (i < array_scripts_posicionadores_paneles_logros.Length); i++) {
				array_scripts_posicionadores_paneles_logros[i].SetContador(contador);
			}
			GestionBotonesCarrousel(contador);
		}
		else if (!(distancia_touch >= -50)) {
			contador--;
			if ((contador < 0)) {
				contador = 0;
			}
			EstablecerIndicadorCarrousel(contador);
			distancia_touch = 0;
			for (i = 0; (i < array_scripts_posicionadores_paneles_logros.Length); i++) {
				array_scripts_posicionadores_paneles_logros[i].SetContador(contador);
			}
			GestionBotonesCarrousel(contador);
		}
	}

	//Con este método gestiono los botones derecha izquierda del carrousel
	public virtual void GestionBotonesCarrousel(int c) {
		// Page 0 hides left, page 2 hides right, and any other value shows both.
		if ((c == 0)) {
			boton_izquierda.gameObject.SetActive(false);
			boton_derecha.gameObject.SetActive(true);
		}
		else if ((c == 2)) {
			boton_izquierda.gameObject.SetActive(true);
			boton_derecha.gameObject.SetActive(false);
		}
		else {
			boton_izquierda.gameObject.SetActive(true);
			boton_derecha.gameObject.SetActive(true);
		}
	}
	
	//Método para visibilizar un indicador del carrousel en el lugar donde devuelto contador
	public virtual void EstablecerIndicadorCarrousel(int c) {
		for (int i = 0; (i < array_indicadores_carrousel.Length); i++) {
			// Color is a struct, so it is copied, changed and assigned back. Every indicator is
			// dimmed to alpha 0.2 before the selected one is raised to 0.5.
			Color gui_color = array_indicadores_carrousel[i].guiTexture.color;
			gui_color.a = 0.2F;
			array_indicadores_carrousel[i].guiTexture.color = gui_color;
		}
		Color gui_color_seleccionado = array_indicadores_carrousel[c].guiTexture.color;
		gui_color_seleccionado.a = 0.5F;
		array_indicadores_carrousel[c].guiTexture.color = gui_color_seleccionado;
	}
	
	new public virtual void Main() {
	}
}
