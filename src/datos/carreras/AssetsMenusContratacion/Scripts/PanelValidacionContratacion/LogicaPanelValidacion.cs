using UnityEngine;
using System;

/// <summary>
/// Confirmation panel for one hire: "contratar" buys if there is enough money, "cancelar" slides
/// the panel out with nothing changed.
/// </summary>
[System.Serializable]
public class LogicaPanelValidacion : MonoBehaviour 
{

	//Textura del boton que contrata la tripulacion
	public GUITexture boton_contratar;
	//Booleano que controla si el boton se ha pulsado
	private bool boton_contratar_pulsado = false;

	//Textura del boton que cancela la tripulacion actual
	public GUITexture boton_cancelar;
	//Booleano que controla si el boton se ha pulsado
	private bool boton_cancelar_pulsado = false;

	//Clip da audio que suena cuando el boton es pulsado
	public AudioSource sonido_boton;
	//Clip da audio que suena cuando el boton es pulsado
	public AudioSource sonido_desplazamiento_botones;
	
	//Vector que controla la posicion del input
	private Vector2 input_position;
	//Booleano que controla si se ha cargado una escena
	private bool cargando_escena = false;

	//Variable que controla el coste de contratacion del personal
	public int coste_contratacion;
	//Panel que contiene las escenas los objetos que tendran que reactivarse cuando el panel deje de verse
	public GameObject panel_informacion;

	//Script del menu de contratacion
	public LogicaEscenasMenusContratacion script_menu_contratacion;
	//Script que controla el posicionador del panel de validacion
	public PosicionadorPanelValidacion script_posicionador_panel_validacion;
	//Script que contiene el panel de informacion por si falla la contratacion
	public LogicaPanelInformacion script_logica_panel_informacion;
	//Script del HUD del dinero
	public HUDDineroBarraSuperior script_hud_dinero;

	// Update is called once per frame
	public virtual void Update () 
	{
		//Control de que el persoanl se ha pulsado
		for (int i = 0; i < Input.touchCount; i++)
		{
			// No activeInHierarchy check here, unlike the menu script. Contratar is tested before
			// cancelar.
			if(Input.GetTouch(i).phase == TouchPhase.Began)
			{
				//Guarda la posicion del input en pantalla
				input_position = Input.GetTouch(i).position;
				
				//Si el boton de contratar se pulsa
				if(boton_contratar.HitTest(input_position) )
				{
					boton_contratar_pulsado = true;
					//Aclarado del boton
					Color color_contratar = boton_contratar.color;
					color_contratar.a = 0.3f;
					boton_contratar.color = color_contratar;
				}
				//Si el boton de cancelar se ha pulsado
				else if(boton_cancelar.HitTest(input_position))
				{
					boton_cancelar_pulsado = true;
					//Aclarado del boton
					Color color_cancelar = boton_cancelar.color;
					color_cancelar.a = 0.3f;
					boton_cancelar.color = color_cancelar;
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
				

				// A release acts only on the button pressed at Began, with contratar taking
				// precedence.
				if(boton_contratar_pulsado == true)
				{
					//Si el boton de contratar se pulsa
					if(boton_contratar.HitTest(input_position) )
					{
						//Se restablecen los indicadores de boton pulsado
						boton_contratar_pulsado = false;
						//Se oscurece el boton
						Color color_contratar = boton_contratar.color;
						color_contratar.a = 0.5f;
						boton_contratar.color = color_contratar;

						//Se hace sonar el clip del sonido de boton
						ActivarSonidoBoton();
						
						//Si el dinero es suficiente
						if(VariablesGlobales.GetDinero() >= coste_contratacion)
						{
							//Se aplica la compra
							VariablesGlobales.SetDinero(VariablesGlobales.GetDinero() - coste_contratacion);
							
							//Se actualiza el HUD de dinero
							script_hud_dinero.ActualizarHUDDinero(true);
							
							//Se cierra el panel
							StartCoroutine(script_posicionador_panel_validacion.DesaparecerPorDerecha());
							
							//Se establece el personal seleccionado como contratado
							script_menu_contratacion.EstablecerPersonalContratado(script_menu_contratacion.GetElementoSeleccionado());
						}
						//Si el dinero es insuficiente
						else
						{
							//Se activa el sonido del boton
							sonido_desplazamiento_botones.PlayOneShot(sonido_desplazamiento_botones.clip);
							
							//Se establece el tipo de mesaje
							script_logica_panel_informacion.SetMensaje(1);
							
							//Se activa el panel de informacion
							panel_informacion.SetActive(true);
							
							//Se desactiva la GUI
							script_logica_panel_informacion.DesactivarGUI();
						}
					}
					else
					{
						//Se restablecen los indicadores de boton pulsado
						boton_contratar_pulsado = false;
						//Se oscurece el boton
						Color color_contratar = boton_contratar.color;
						color_contratar.a = 0.5f;
						boton_contratar.color = color_contratar;
					}
				}
				//Si el boton de cancelar se pulsa
				else if(boton_cancelar_pulsado == true)
				{
					if(boton_cancelar.HitTest(input_position) )
					{
						//Se restablecen los indicadores de boton pulsado
						boton_cancelar_pulsado = false;
						//Se oscurece el boton
						Color color_cancelar = boton_cancelar.color;
						color_cancelar.a = 0.5f;
						boton_cancelar.color = color_cancelar;
						//Lanza la coroutine que desaparece el panel del menu principal
 						StartCoroutine(script_posicionador_panel_validacion.DesaparecerPorDerecha());
						//Activa el sonido del boton
						ActivarSonidoBoton();
					}
					else
					{
						//Se restablecen los indicadores de boton pulsado
						boton_cancelar_pulsado = false;
						//Se oscurece el boton
						Color color_cancelar = boton_cancelar.color;
						color_cancelar.a = 0.5f;
						boton_cancelar.color = color_cancelar;
					}
				}
			}
		}
	}

	/// <summary>
	/// Restores alpha 0.5 on buttons not under a touch. Pressed flags stay, so the release check
	/// decides the action.
	/// </summary>
	public virtual void ControlOnOverBotones()
	{
		for (int i = 0; i < Input.touchCount; i++)
		{
			//Guarda la posicion del input en pantalla
			input_position = Input.GetTouch(i).position;
			
			if(!boton_contratar.HitTest(input_position) )
			{
				Color color_contratar = boton_contratar.color;
				color_contratar.a = 0.5f;
				boton_contratar.color = color_contratar;
			}
			if(!boton_cancelar.HitTest(input_position) )
			{
				Color color_cancelar = boton_cancelar.color;
				color_cancelar.a = 0.5f;
				boton_cancelar.color = color_cancelar;
			}
		}
	}
	
	public virtual void ActivarSonidoBoton()
	{
		//Se activa el sonido del boton
		sonido_boton.PlayOneShot(sonido_boton.clip);
	}
}
