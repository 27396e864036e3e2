/*
 * Runs the in-race strategy menu from touch input. A tap on the strategy button, or a request
 * through SetAbrirMenuEstrategia, saves the scene state, mutes effects, sets Time.timeScale to 0,
 * hides the race HUD and shows the menu. Accept restores the saved state and HUD and passes the
 * chosen driving and transmission options to the player's car. Option buttons are flagged on touch
 * Began and resolved later in the same Update, where the index goes to VariablesGlobales and the
 * button is tinted. Start must run first: it allocates the flag arrays and finds the player car
 * and the normal colour.
 */
using UnityEngine;
[System.Serializable]
public class MenuEstrategia : MonoBehaviour{
	public GUITexture[] array_fondos_base_neumaticos;
	public GUITexture[] array_botones_conduccion;
	public GUITexture[] array_botones_reglajes;
	/// <summary>
	/// Pressed flags share indexes with the matching GUITexture arrays. Start fixes their sizes at
	/// 6, 3 and 3, so the inspector arrays must not be longer or the Began loops index past the
	/// end.
	/// </summary>
	private bool[] array_fondos_base_neumaticos_pulsados;
	private bool[] array_botones_conduccion_pulsados;
	private bool[] array_botones_reglajes_pulsados;
	public Color color_seleccion;
	/// <summary>
	/// Read in Start from the first reglajes button, so that button's inspector colour becomes the
	/// unselected tint for all three groups.
	/// </summary>
	private Color color_normal;
	public GUITexture boton_aceptar;
	private bool menu_estrategia_abierto;
	public GameObject menu_estrategia;
	public GameObject hud_listado_informacion_players;
	public GameObject hud_pitstop_ia;
	public GameObject hud_superior;
	public GameObject indicador_nombre_y_posicion_player;
	public GUITexture boton_estrategia;
	public GameObject botones;
	public GUIText guitext_boton_estrategia;
	public GameObject semaforo_salida;
	private bool boton_estrategia_pulsado;
	private bool boton_aceptar_pulsado;
	private bool boton_cancelar_pulsado;
	private bool abrir_menu_estrategia;
	public AudioSource sonido_boton;
	private Vector2 input_position;
	private Coche script_coche_player;
	private GameObject[] array_coches_carrera;
	public GUICarrera script_gui_carrera;
	public GestionadorEstadoEscena script_estado_escena;
	public GestionadorSonido script_gestionador_sonido;
	public InstanciadorPlayers script_instanciador_players;
	/// <summary>
	/// Saved when the menu opens and written back on accept, so the race resumes in the state it
	/// had before the pause.
	/// </summary>
	private int estado_escena = 0;
	private bool realizar_parada = false;
	public void SetAbrirMenuEstrategia(bool b){
		abrir_menu_estrategia = b;
	}
	public bool GetMenuEstrategiaAbierto(){
		return menu_estrategia.gameObject.activeInHierarchy;
	}
	public void ActivarBotonEstrategia(bool b){
		boton_estrategia.gameObject.SetActive(b);
		guitext_boton_estrategia.gameObject.SetActive(b);
	}
	public void Start(){
		array_coches_carrera = new GameObject[20];
		array_coches_carrera = script_instanciador_players.GetPlayers();
		// The player's car is element 0 of the array that GetPlayers returns.
		script_coche_player = (Coche) array_coches_carrera[0].GetComponent("Coche");
		color_normal = array_botones_reglajes[0].guiTexture.color;
		menu_estrategia.gameObject.SetActive(false);
		array_fondos_base_neumaticos_pulsados = new bool[6];
		array_botones_conduccion_pulsados = new bool[3];
		array_botones_reglajes_pulsados = new bool[3];
		// Tints the buttons from the values already held in VariablesGlobales, so the menu first
		// shows the stored choices.
		EstablecerConfiguracion();
	}
	public void Update(){
		// On Began the strategy and accept buttons take priority. Only a touch that hits neither
		// is tested against the option buttons. Alpha 0.3 marks a button as pressed.
		for(int i = 0; i < Input.touchCount; i++){			
			if(Input.GetTouch(i).phase  == TouchPhase.Began){//began.
				input_position = Input.GetTouch(i).position;
				if (boton_estrategia.HitTest(input_position) &&  boton_estrategia.gameObject.activeInHierarchy){
					boton_estrategia_pulsado = true;
					Color color = boton_estrategia.color;
	    			color.a = 0.3f;
	   				boton_estrategia.color = color;
				}else if(boton_aceptar.HitTest(input_position) && boton_aceptar.gameObject.activeInHierarchy){
					boton_aceptar_pulsado = true;
					Color color = boton_aceptar.color ;
	    			color.a = 0.3f;
	   				boton_aceptar.color = color;
				}else{
					for(int i1 = 0; i1 < array_fondos_base_neumaticos.Length; i1++){
						if (array_fondos_base_neumaticos[i1].HitTest(input_position) &&  array_fondos_base_neumaticos[i1].gameObject.activeInHierarchy)						
							array_fondos_base_neumaticos_pulsados[i1] = true;
					}
					for(int i2 = 0; i2 < array_botones_conduccion.Length; i2++){
						if (array_botones_conduccion[i2].HitTest(input_position) &&  array_botones_conduccion[i2].gameObject.activeInHierarchy)						
							array_botones_conduccion_pulsados[i2] = true;
					}
					for(int i3 = 0; i3 < array_botones_reglajes.Length; i3++){
						if (array_botones_reglajes[i3].HitTest(input_position) &&  array_botones_reglajes[i3].gameObject.activeInHierarchy)						
							array_botones_reglajes_pulsados[i3] = true;
					}
					
				}
				
			}
		}
		// Runs before releases are handled, so a button that no touch is over goes back to alpha
		// 0.5 first.
		ControlOnOverBotones();
		// An open request from other code runs the same steps as a tap on the strategy button,
		// without the sound and without the alpha reset.
		if (abrir_menu_estrategia){
			abrir_menu_estrategia = false;
			estado_escena = script_estado_escena.GetEstadoEscena();
			script_gestionador_sonido.ActivarEfectosSonidos(false);
			// Time.timeScale at 0 halts time-scaled gameplay while the menu is shown.
			Time.timeScale = 0.0f;
			menu_estrategia.SetActive(true);
			hud_listado_informacion_players.SetActive(false);
			hud_pitstop_ia.SetActive(false);
			botones.gameObject.SetActive(false);
			guitext_boton_estrategia.gameObject.SetActive(false);
			indicador_nombre_y_posicion_player.SetActive(false);
			semaforo_salida.gameObject.SetActive(false);
		}
		for(int i = 0; i < Input.touchCount; i++){			
			// On Ended a button acts only if it was pressed on Began and the touch is released
			// over it. A release anywhere else just clears its pressed flag.
			if(Input.GetTouch(i).phase  == TouchPhase.Ended){//ended.
				input_position = Input.GetTouch(i).position;
				// && binds tighter than ||, so this reads (pressed && active &&
				// !abandonar_carrera) || abrir_menu_estrategia. A tap cannot open the menu while
				// abandonar_carrera is set.
				if (boton_estrategia_pulsado && boton_estrategia.gameObject.activeInHierarchy && !VariablesGlobales.abandonar_carrera || abrir_menu_estrategia){
					
					if (boton_estrategia.HitTest(input_position) || abrir_menu_estrategia){
						abrir_menu_estrategia = false;
						boton_estrategia_pulsado = false;
						Color color = boton_estrategia.color;
						color.a = 0.5f;
						boton_estrategia.color = color;
						estado_escena = script_estado_escena.GetEstadoEscena();
						script_gestionador_sonido.ActivarEfectosSonidos(false);
						Time.timeScale = 0.0f;
						menu_estrategia.SetActive(true);
						hud_listado_informacion_players.SetActive(false);
						hud_pitstop_ia.SetActive(false);
						botones.gameObject.SetActive(false);
						guitext_boton_estrategia.gameObject.SetActive(false);
						indicador_nombre_y_posicion_player.SetActive(false);
						semaforo_salida.gameObject.SetActive(false);
						ActivarSonidoBoton();
					}else
						boton_estrategia_pulsado = false;
				}else if (boton_aceptar_pulsado){
					if (boton_aceptar.HitTest(input_position)){
						boton_aceptar_pulsado = false;
						Color color = boton_aceptar.color;
						color.a = 0.5f;
						boton_aceptar.color = color;
						script_estado_escena.SetEstadoEscena(estado_escena);
						menu_estrategia.SetActive(false);
						hud_listado_informacion_players.SetActive(true);
						hud_pitstop_ia.SetActive(true);
						botones.gameObject.SetActive(true);
						// The strategy label comes back only if the player car is not in a pit
						// stop.
						if (!script_coche_player.GetEnParada())
							guitext_boton_estrategia.gameObject.SetActive(true);
						indicador_nombre_y_posicion_player.SetActive(true);
						semaforo_salida.gameObject.SetActive(true);
						// Stored index 0, 1 or 2 maps to conservador, equilibrado or apretar. Any
						// other value leaves the car's current engine map.
						if (VariablesGlobales.conduccion_seleccionada == 0)
							script_coche_player.SetConduccionSeleccionada(TipoMapaMotor.conservador);
						else if (VariablesGlobales.conduccion_seleccionada == 1)
							script_coche_player.SetConduccionSeleccionada(TipoMapaMotor.equilibrado);
						else if (VariablesGlobales.conduccion_seleccionada == 2)
							script_coche_player.SetConduccionSeleccionada(TipoMapaMotor.apretar);
						
						// Index 0, 1 or 2 maps to recta, equilibrado or curvas. Any other value
						// leaves the car's transmission unchanged.
						if (VariablesGlobales.reglajes_transmision_seleccionados == 0)
							script_coche_player.SetReglajesSeleccionados(TipoReglajesTransmision.recta);
						else if (VariablesGlobales.reglajes_transmision_seleccionados == 1)
							script_coche_player.SetReglajesSeleccionados(TipoReglajesTransmision.equilibrado);
						else if (VariablesGlobales.reglajes_transmision_seleccionados == 2)
							script_coche_player.SetReglajesSeleccionados(TipoReglajesTransmision.curvas);
						// The HUD refresh comes after the car setters, so it shows the values just
						// applied.
						script_gui_carrera.EstablecerHUDConduccionSeleccionada();
						script_gui_carrera.EstablecerHUDReglajesSeleccionado();
						ActivarSonidoBoton();
					}else
						boton_aceptar_pulsado = false;
				}
			}
		}
		// Only one group is resolved per frame: tyres first, then driving, then settings. Flags in
		// a later group stay set until a later frame. If several flags in a group are set, every
		// pressed button is tinted but the last index wins. Example: flags 1 and 4 give
		// neumaticos_seleccionados = 4, with both buttons tinted.
		if (array_fondos_base_neumaticos_pulsados[0] == true || array_fondos_base_neumaticos_pulsados[1] == true || array_fondos_base_neumaticos_pulsados[2] == true || 
			array_fondos_base_neumaticos_pulsados[3] == true || array_fondos_base_neumaticos_pulsados[4] == true || array_fondos_base_neumaticos_pulsados[5] == true){
			for(int i = 0; i < array_fondos_base_neumaticos_pulsados.Length; i++){
				if (array_fondos_base_neumaticos_pulsados[i] == true){
					VariablesGlobales.neumaticos_seleccionados = i;
					array_fondos_base_neumaticos_pulsados[i] = false;
					array_fondos_base_neumaticos[i].guiTexture.color = color_seleccion;
					
				}else
					array_fondos_base_neumaticos[i].guiTexture.color = color_normal;
			}
			// One sound plays per resolved group, not per pressed button.
			ActivarSonidoBoton();
		}else if(array_botones_conduccion_pulsados[0] == true || array_botones_conduccion_pulsados[1] == true || array_botones_conduccion_pulsados[2] == true){
			for(int i = 0; i < array_botones_conduccion_pulsados.Length; i++){
				if (array_botones_conduccion_pulsados[i] == true){
					VariablesGlobales.conduccion_seleccionada = i;
					array_botones_conduccion_pulsados[i] = false;
					array_botones_conduccion[i].guiTexture.color = color_seleccion;
					
				}else
					array_botones_conduccion[i].guiTexture.color = color_normal;
			}
			ActivarSonidoBoton();
		}else if(array_botones_reglajes_pulsados[0] == true || array_botones_reglajes_pulsados[1] == true || array_botones_reglajes_pulsados[2] == true){
			for(int i = 0; i < array_botones_reglajes_pulsados.Length; i++){
				if (array_botones_reglajes_pulsados[i] == true){
					VariablesGlobales.reglajes_transmision_seleccionados = i;
					array_botones_reglajes_pulsados[i] = false;
					array_botones_reglajes[i].guiTexture.color = color_seleccion;
					
				}else
					array_botones_reglajes[i].guiTexture.color = color_normal;
			}
			ActivarSonidoBoton();
		}
	}
	/// <summary>
	/// Any touch that is not over a button sets that button's alpha back to 0.5. With no touches
	/// nothing changes, so a pressed button stays at 0.3 until a touch lands elsewhere or its
	/// release handler resets it.
	/// </summary>
	public void ControlOnOverBotones(){
		for(int i = 0; i < Input.touchCount; i++){
			input_position = Input.GetTouch(i).position;
			if (!boton_estrategia.HitTest(input_position)){
				Color color = boton_estrategia.color;
				color.a = 0.5f;
				boton_estrategia.color = color;
			}
			if (!boton_aceptar.HitTest(input_position)){
				Color color = boton_aceptar.color;
				color.a = 0.5f;
				boton_aceptar.color = color;
			}
		}
	}
	public void ActivarSonidoBoton(){
		// PlayOneShot lets quick presses overlap instead of restarting the clip.
		sonido_boton.PlayOneShot(sonido_boton.clip,1.0f);
	}
	/// <summary>
	/// Sets every button in each group to the normal colour, then tints the stored index. Each
	/// VariablesGlobales index must lie within its array's range.
	/// </summary>
	public void EstablecerConfiguracion(){
		for(int i = 0; i < array_fondos_base_neumaticos.Length; i++){
			array_fondos_base_neumaticos[i].guiTexture.color = color_normal;
		}
		array_fondos_base_neumaticos[VariablesGlobales.neumaticos_seleccionados].guiTexture.color = color_seleccion;
		for(int i = 0; i < array_botones_conduccion.Length; i++){
			array_botones_conduccion[i].guiTexture.color = color_normal;
		}
		array_botones_conduccion[VariablesGlobales.conduccion_seleccionada].guiTexture.color = color_seleccion;
		for(int i = 0; i < array_botones_reglajes.Length; i++){
			array_botones_reglajes[i].guiTexture.color = color_normal;
		}
		array_botones_reglajes[VariablesGlobales.reglajes_transmision_seleccionados].guiTexture.color = color_seleccion;
	}
}
