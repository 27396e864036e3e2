using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

/// <summary>
/// Hiring menu. At most one element is hired, the index stored in
/// VariablesGlobales.GetPilotoContratado(). array_botones_contratar, array_paneles_validacion,
/// array_panales_elemento_contratado and costes_contratacion are all indexed by the same element
/// number.
/// </summary>
[System.Serializable]
public class LogicaEscenasMenusContratacion : MonoBehaviour 
{
	//Array con el coste de contratacion de cada personal
	public int[] costes_contratacion;

	//Texturas que contienen los botones de los pilotos que se pueden contratar
	public GUITexture[] array_botones_contratar;
	//Array con los pulsados de cada boton de personal
	private bool[] array_botones_contratar_pulsados;

	//Paneleles de validacion de la compra de personal
	public GameObject[] array_paneles_validacion;
	
	//Arrray con los paneles de informacion detallada del personal que ha sido contratado
	public GameObject[] array_panales_elemento_contratado;

	//Textura del boton que llama a la escena del menu principal
	public GUITexture boton_menu_principal;
	//Booleano que controla si el boton se ha pulsado
	private bool boton_menu_principal_pulsado = false;

	//Panel que con el objeto que contiene todos los paneles del carrousel
	public GameObject paneles_elementos_carrousel;
	//Panel que con el objeto que contiene el panel del elemento
	public GameObject panel_elemento_activo_actual;
	//Panel que con el objeto que contiene la barra superior
	public GameObject barra_superior;
	//Panel que con el objeto que contiene la barra inferior
	public GameObject barra_inferior;

	//Clip da audio que suena cuando el boton es pulsado
	public AudioSource sonido_boton;
	//Clip da audio que suena cuando el boton es pulsado
	public AudioSource sonido_desplazamiento_botones;
	
	//Vector que controla la posicion del input
	private Vector2 input_position;
	//Booleano que controla si se ha cargado una escena
	private bool cargando_escena = false;
	
	//Variable que registra el elemento seleccionado del carrousel
	private int elemento_seleccionado = 0;

	/// <summary>
	/// Last element whose validation panel was opened. The validation panel reads it to know what
	/// to hire.
	/// </summary>
	public virtual int GetElementoSeleccionado() {return elemento_seleccionado;}
	
	/// <summary>
	/// No bounds check; elemento must be a valid index into costes_contratacion.
	/// </summary>
	public virtual int GetCosteContratacion(int elemento) {return costes_contratacion[elemento];}
	
	// Use this for initialization
	public virtual void Start () 
	{
		//Se actualiza y se ponen los valores iniciales de los array_botones_contratar_pulsados y los paneles de validacion
		array_botones_contratar_pulsados = (bool[])new UnityScript.Lang.Array(array_botones_contratar.Length).ToBuiltin(typeof(bool));
		// Every validation panel starts hidden; a release on a hire button opens only the one with
		// its index.
		for(int i = 0; i < array_paneles_validacion.Length; i++)
		{
			array_paneles_validacion[i].SetActive(false);	
		}

		//Lanza el metodo qu comprueba que piloto ha sido contratado y desactiva el elemento correspondiente
		for(int i = 0; i < array_botones_contratar.Length; i++)
		{
			// The button's parent is toggled, so the whole entry for the hired element disappears,
			// not just its button.
			if(ComprobarPersonalContratado(i) == false)
			{
				//Si el PILOTO no esta contratado lo mostramos
				array_botones_contratar[i].gameObject.transform.parent.gameObject.SetActive(true);
			}
			else
			{
				//Si el PILOTO esta contratado lo ocultamos
				array_botones_contratar[i].gameObject.transform.parent.gameObject.SetActive(false);
			}
		}
		
		//Activa el panel del personal contratado
		ActivarPanelElementoContratado(VariablesGlobales.GetPilotoContratado());
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
		//Control de que el personal se ha pulsado
		for (int i = 0; i < Input.touchCount; i++)
		{
			// Press feedback is alpha 0.3, and the normal state is 0.5. The main menu button takes
			// precedence: when it is hit, hire buttons are not checked for that touch.
			if(Input.GetTouch(i).phase == TouchPhase.Began)
			{
				//Guarda la posicion del input en pantalla
				input_position = Input.GetTouch(i).position;
				
				//Si el boton para salir al menu principal se pulsa
				if(boton_menu_principal.HitTest(input_position) && boton_menu_principal.gameObject.activeInHierarchy)
				{
					boton_menu_principal_pulsado = true;
					//Aclarado del boton
					Color color_menu_principal = boton_menu_principal.color;
					color_menu_principal.a = 0.3f;
					boton_menu_principal.color = color_menu_principal;
				}
				//Si el boton de personal se ha pulsado
				else
				{
					for(int j = 0; j < array_botones_contratar.Length; j++)
					{
						// The already hired element cannot be pressed, even if its button is
						// visible.
						if(array_botones_contratar[j].HitTest(input_position) && array_botones_contratar[j].gameObject.activeInHierarchy && ComprobarPersonalContratado(j) == false)
						{
							array_botones_contratar_pulsados[j] = true;
							//Aclarado del boton
							Color color_boton_contratar = array_botones_contratar[j].color;
							color_boton_contratar.a = 0.3f;
							array_botones_contratar[j].color = color_boton_contratar;
						}
					}
				}
			}
		}
		
		//Se controlan los touches que estan manteniendo sobre los botones en lugar de leer el HitTest del end touch
		ControlOnOverBotones();
		
		//Si el input se ha soltado
		for (int i = 0; i < Input.touchCount; i++)
		{
			if(Input.GetTouch(i).phase == TouchPhase.Ended)
			{
				//Guarda la posicion del input en pantalla
				input_position = Input.GetTouch(i).position;
				
				// A release acts only on the button whose press began it. A release elsewhere just
				// clears the flag and restores alpha.
				if(boton_menu_principal_pulsado)
				{
					//Si el boton del menu principal se pulsa
					if(boton_menu_principal.HitTest(input_position))
					{
						//Se restablecen los indicadores de boton pulsado
						boton_menu_principal_pulsado = false;
						//Se oscurece el boton
						Color color_menu_principal = boton_menu_principal.color;
						color_menu_principal.a = 0.5f;
						boton_menu_principal.color = color_menu_principal;
						//Lanza el metodo para la carga de una escena async
						StartCoroutine(CargarEscena("EscenaMenuPrincipal"));
					}
					else
					{
						//Se restablecen los indicadores de boton pulsado
						boton_menu_principal_pulsado = false;
						//Se oscurece el boton
						Color color_menu_principal = boton_menu_principal.color;
						color_menu_principal.a = 0.5f;
						boton_menu_principal.color = color_menu_principal;
					}
				}
				else
				{
					for(int j = 0; j < array_botones_contratar.Length; j++)
					{						
						// Only flagged buttons are considered, so a touch that began outside a
						// button and ends on it does nothing.
						if(array_botones_contratar_pulsados[j] == true)
						{
							if(array_botones_contratar[j].HitTest(input_position))
							{
								array_botones_contratar_pulsados[j] = false;
								//Se oscurece el boton
								Color color_boton_contratar = array_botones_contratar[j].color;
								color_boton_contratar.a = 0.5f;
								array_botones_contratar[j].color = color_boton_contratar;
								
								//Se desactivan la GUI para poner el relieve
								DesactivarGUI();
								
								//Se activa el sonido de cambiar la camara
								sonido_desplazamiento_botones.PlayOneShot(sonido_desplazamiento_botones.clip);
								// Opens the validation panel matching the pressed button. It must
								// exist at index j.
								array_paneles_validacion[j].SetActive(true);
								
								//Se guarda el elemento seleccionado
								elemento_seleccionado = j;
								
								//Se activa el sonido del boton
								ActivarSonidoBoton();
							}
							else
							{
								array_botones_contratar_pulsados[j] = false;
								//Se oscurece el boton
								Color color_boton_contratar = array_botones_contratar[j].color;
								color_boton_contratar.a = 0.5f;
								array_botones_contratar[j].color = color_boton_contratar;
							}
						}
					}
				}
			}
		}
	}

	public virtual void DesactivarGUI()
	{
		//Se desactiva el carrousel
		paneles_elementos_carrousel.SetActive(false);
		//Se desactiva el panel del elemento actual
		panel_elemento_activo_actual.SetActive(false);
		//Se desactiva el panel de la barra superior
		barra_superior.SetActive(false);
		//Se desactiva el panel de la barra inferior
		barra_inferior.SetActive(false);
	}		
	
	public virtual void ActivarGUI()
	{
		//Se activa el carrousel
		paneles_elementos_carrousel.SetActive(true);
		//Se activa el panel del elemento actual
		panel_elemento_activo_actual.SetActive(true);
		//Se activa el panel de la barra superior
		barra_superior.SetActive(true);
		//Se activa el panel de la barra inferior
		barra_inferior.SetActive(true);
	}		
	
	/// <summary>
	/// Hides the entry of the newly hired element, shows all others again, stores e globally and
	/// shows its detail panel. e must be valid for both arrays.
	/// </summary>
	public virtual void EstablecerPersonalContratado(int e)
	{
		//Desactiva el boton del personal contratado
		for(int i = 0; i < array_botones_contratar.Length; i++)
		{
			if(i == e)
			{
				array_botones_contratar[i].gameObject.transform.parent.gameObject.SetActive(false);
			}
			else
			{
				//Si no es el personal contratado lo mostramos
				array_botones_contratar[i].gameObject.transform.parent.gameObject.SetActive(true);
			}
		}		

		//Se envia el personal contratado a las variables globales
		VariablesGlobales.SetPilotoContratado(e);
		
		//Se activa el panel del personal seleccionado
		ActivarPanelElementoContratado(e);
	}	
	
	/// <summary>
	/// True only for the single index stored in VariablesGlobales.
	/// </summary>
	public virtual bool ComprobarPersonalContratado(int e)
	{
		bool personal_contratado;
		//Se comprueba cual es el personal que ha sido seleccionado
		if(VariablesGlobales.GetPilotoContratado() == e)
		{
			personal_contratado = true;
		}
		else
		{
			personal_contratado = false;
		}
		//Se devuelve si el personal ha sido contratadso
		return personal_contratado;
	}
	
	/// <summary>
	/// Unlike Start and EstablecerPersonalContratado, this toggles the button object itself, not
	/// its parent. Everything is reactivated first so a previously hired element reappears.
	/// </summary>
	public virtual void DesactivarBotonesContratadoCarrousel()
	{
		for(int i = 0; i < array_botones_contratar.Length ; i++)
		{
			//Activa el elemento en caso de haberse cambiado la contratacion
			array_botones_contratar[i].gameObject.SetActive(true);
			//Desactiva el elemento contratado del carrousel
			if(VariablesGlobales.GetPilotoContratado() == i)
			{
				array_botones_contratar[i].gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Leaves exactly one detail panel active. An out-of-range e throws after all panels are
	/// already hidden.
	/// </summary>
	public virtual void ActivarPanelElementoContratado(int e)
	{
		//Desactiva todos los paneles
		for(int i = 0; i < array_panales_elemento_contratado.Length ; i++)
		{
			array_panales_elemento_contratado[i].SetActive(false);
		}
		//Activa el panel del elemento contratado
		array_panales_elemento_contratado[e].SetActive(true);
	}
	
	/// <summary>
	/// Restores alpha 0.5 on any button not under a current touch, so dragging off shows it
	/// released. Pressed flags are left untouched.
	/// </summary>
	public virtual void ControlOnOverBotones()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			//Guarda la posicion del input en pantalla
			input_position = Input.GetTouch(i).position;
			
			if(!boton_menu_principal.HitTest(input_position) )
			{
				//Aclarado del boton
				Color color_menu_principal = boton_menu_principal.color;
				color_menu_principal.a = 0.5f;
				boton_menu_principal.color = color_menu_principal;
			}
			for(int j = 0; j < array_botones_contratar.Length; j++)
			{
				if(!array_botones_contratar[j].HitTest(input_position) )
				{
					Color color_boton_contratar = array_botones_contratar[j].color;
					color_boton_contratar.a = 0.5f;
					array_botones_contratar[j].color = color_boton_contratar;
				}
			}
		}
	}
	
	public virtual void ActivarSonidoBoton()
	{
		//Se activa el sonido del boton
		sonido_boton.PlayOneShot(sonido_boton.clip);
	}
	
	/// <summary>
	/// cargando_escena is never reset, so only the first call loads a scene. The wait lasts the
	/// clip's length so the click sound finishes before the scene is replaced.
	/// </summary>
	public virtual IEnumerator CargarEscena(String escena)
	{
		//Si la escena no se esta cargando
		if(!cargando_escena)
		{
			//Se pone a true el booleano
			cargando_escena = true;
			//Hacemos sonar el clip de audio del boton
			sonido_boton.PlayOneShot(sonido_boton.clip);
			//Espera la duracion del sonido
			yield return new WaitForSeconds(sonido_boton.clip.length);
			//Carga la escena
			Application.LoadLevel(escena);
		}
	}
}
