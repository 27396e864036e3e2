using UnityEngine;

/// <summary>
/// Three-position carousel (contador 0, 1, 2) moved by the arrow buttons or a horizontal swipe.
/// Every change is pushed to all panel positioners, the indicators and the arrow visibility
/// together.
/// </summary>
[System.Serializable]
public class GestionCarrouselContratacion : MonoBehaviour 
{
	//Array de scripts donde se actualiza el contador que controla la posicion de los paneles
	public PosicionadorPanelCarrouselContratacion[] array_scripts_posicionadores_panel_menu;
	//Array con las texturas que seran de los indicadores del menu carrousel
	public GUITexture[] array_indicadores_carrousel;
	//Contador que controla la posicion de los paneles que debe mostrar
	private int contador = 0;
	//true la zona de touch se puede pulsar
	private bool botones_carrousel_activados = true;
	//Vector de dos coordenadas donde se registra la posicion del inicio del touch
	private Vector2 posicion_inicial_touch;
	//Vector de dos coordenadas donde se registra la posicion del final del touch
	private Vector2 posicion_final_touch;
	//Distancia entre el inicio y el final del touch
	private float distancia_touch;
	//Textura con la zona del touch en pantalla
	public GUITexture zona_touch_carrousel;
	//Textura con el boton que mueve la escena hacia la derecha
	public GUITexture boton_derecha;
	//Textura con el boton que mueve la escena hacia la izquierda
	public GUITexture boton_izquierda;
	//Control de que el boton de derecha ha sido pulsado
	private bool boton_derecha_pulsado = false;
	//Control de que el boton de izquierda ha sido pulsado
	private bool boton_izquierda_pulsado = false;
	//Clip da audio que suena cuando el boton es pulsado
	private AudioSource efecto_sonido_boton;
	//Vector que controla la posicion del input
	private Vector2 input_position;
	//Booleano que controla si se ha cargado una escena
	private bool cargando_escena = false;

	// Use this for initialization
	public virtual void  Start() 
	{
		// Push the starting counter so all panels begin aligned on position 0 before any input.
		for(int i = 0; i < array_scripts_posicionadores_panel_menu.Length; i++)
		{
			array_scripts_posicionadores_panel_menu[i].SetContador(contador);
		}
		//Por defecto se pone el primer indicador
		EstablecerIndicadorCarrousel(0);

		//Se desactiva el boton izquierdo
		boton_izquierda.gameObject.SetActive(false);
	}
	
	public virtual void  Update() 
	{
		//Controla el input
		for (int i = 0; i < Input.touchCount; i++)
		{
			// A button is marked only on Began. The step is applied later, only once every finger
			// has lifted (touchCount == 0), wherever the release happens.
			if(Input.GetTouch(i).phase == TouchPhase.Began)
			{
				//Guarda la posicion del input en pantalla
				input_position = Input.GetTouch(i).position;
				//Si es el boton derecho lo que se pulsa
				if(boton_derecha.HitTest(input_position) && boton_derecha.gameObject.activeInHierarchy)
				{
					// activeInHierarchy keeps a hidden arrow, at either end of the carousel, from
					// registering a press.
					boton_derecha_pulsado = true;
				}
				//Si es el boton izquierdo lo que se pulsa
				else if(boton_izquierda.HitTest(input_position) && boton_izquierda.gameObject.activeInHierarchy)
				{
					boton_izquierda_pulsado = true;
				}
			}
		}

		//Control de release del input
		if(Input.touchCount == 0)
		{
			//Si el boton de derecha se pulsa
			if(boton_derecha_pulsado)
			{
				// Clear the flag first so one tap moves exactly one step.
				boton_derecha_pulsado = false;
				//Se aumenta el contador y se pone al valor maximo si se llega a 2
				contador = contador + 1;
				// The carousel has three positions, so the counter is clamped to 2. Both indicator
				// array and positioners must cover index 2.
				if(contador > 2){contador = 2;}
				//Se cambia el indicador y se actualiza el script del panel
				EstablecerIndicadorCarrousel(contador);
				for(int i = 0; i < array_scripts_posicionadores_panel_menu.Length; i++)
				{
					array_scripts_posicionadores_panel_menu[i].SetContador(contador);
				}
				//Se controlan los botones de direccion una vez se ha actualizado el carrousel
				GestionBotonesCarrousel(contador);
			}
			//Si el boton de izquierda se pulsa
			else if(boton_izquierda_pulsado)
			{
				boton_izquierda_pulsado = false;
				//Se disminuye el contador y se pone al valor minimo si se llega a 0
				contador = contador - 1;
				if(contador < 0) {contador = 0;}
				//Se cambia el indicador y se actualiza el script del panel
				EstablecerIndicadorCarrousel(contador);
				for(int i = 0; i < array_scripts_posicionadores_panel_menu.Length; i++)
				{
					array_scripts_posicionadores_panel_menu[i].SetContador(contador);
				}
				//Se controlan los botones de direccion una vez se ha actualizado el carrousel
				GestionBotonesCarrousel(contador);
			}
		}

		//Gestion del touch en el carrousel
		GestionTouchCarrousel();
	}

	/// <summary>
	/// A swipe counts only for touches inside zona_touch_carrousel. The result stays in
	/// distancia_touch until it passes the ±50 threshold, and is reset to 0 there so one swipe
	/// moves one step.
	/// </summary>
	public virtual void  GestionTouchCarrousel() 
	{
		//Controla el input
		for (int i = 0; i < Input.touchCount; i++)
		{
			if(zona_touch_carrousel.HitTest(Input.GetTouch(i).position))
			{
				//Cuando empieza el Touch
				if(Input.GetTouch(i).phase == TouchPhase.Began)
				{
					posicion_inicial_touch = Input.GetTouch(i).position;
				}
				//Cuando acaba el Touch
				else if(Input.GetTouch(i).phase == TouchPhase.Ended)
				{
					posicion_final_touch = Input.GetTouch(i).position;
					
					// Start x minus end x, so a leftward swipe is positive and advances. For
					// example, 400 to 320 gives 80, which is over 50, so contador + 1. Moving 30
					// pixels does nothing.
					distancia_touch = posicion_inicial_touch.x - posicion_final_touch.x;
				}
			}
		}

		//Se comprueba si hay deslizamiento
		if(distancia_touch > 50)
		{
			//Se aumenta el contador y se pone al valor maximo si se llega a 2
			contador = contador + 1;
			if(contador > 2){contador = 2;}
			//Se cambia el indicador y se actualiza el script del panel
			EstablecerIndicadorCarrousel(contador);
			//Se resetea la distancia del tocuh
			distancia_touch = 0;
			for(int i = 0; i < array_scripts_posicionadores_panel_menu.Length; i++)
			{
				array_scripts_posicionadores_panel_menu[i].SetContador(contador);
			}
			//Se controlan los botones de direccion una vez se ha actualizado el carrousel
			GestionBotonesCarrousel(contador);
		}
		else if(distancia_touch < -50)
		{
			//Se disminuye el contador y se pone al valor minimo si se llega a 0
			contador = contador - 1;
			if(contador < 0) {contador = 0;}
			//Se cambia el indicador y se actualiza el script del panel
			EstablecerIndicadorCarrousel(contador);
			//Se resetea la distancia del tocuh
			distancia_touch = 0;
			for(int i = 0; i < array_scripts_posicionadores_panel_menu.Length; i++)
			{
				array_scripts_posicionadores_panel_menu[i].SetContador(contador);
			}
			//Se controlan los botones de direccion una vez se ha actualizado el carrousel
			GestionBotonesCarrousel(contador);
		}
	}
	
	/// <summary>
	/// Hides the left arrow at 0 and the right arrow at 2. Hidden arrows also stop accepting
	/// presses in Update.
	/// </summary>
	public virtual void  GestionBotonesCarrousel(int c) 
	{
		if(c == 0)
		{
			boton_izquierda.gameObject.SetActive(false);
			boton_derecha.gameObject.SetActive(true);
		}
		else if(c == 2)
		{
			boton_izquierda.gameObject.SetActive(true);
			boton_derecha.gameObject.SetActive(false);
		}
		else
		{
			boton_izquierda.gameObject.SetActive(true);
			boton_derecha.gameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Dims every indicator to alpha 0.2, then raises the selected one to 0.5. c must be a valid
	/// index into array_indicadores_carrousel.
	/// </summary>
	public virtual void  EstablecerIndicadorCarrousel(int c) 
	{
		//Se pone a 0.2 todos los indicadores
		for(int i = 0; i < array_indicadores_carrousel.Length; i++)
		{
			Color color_indicador = array_indicadores_carrousel[i].guiTexture.color;
			color_indicador.a = 0.2f;
			array_indicadores_carrousel[i].guiTexture.color = color_indicador;
		}
		
		//Se pone a 0.5 el indicador seleccionado
		Color color_indicador_seleccionado = array_indicadores_carrousel[c].guiTexture.color;
		color_indicador_seleccionado.a = 0.5f;
		array_indicadores_carrousel[c].guiTexture.color = color_indicador_seleccionado;
	}
}
