/*
 * Runs the pre-race strategy menu with the same two-pass touch handling as the race menu, but it
 * never pauses time. A tap on the strategy button hides the scene GUI, the hand icon and the
 * button, then shows the menu. Accept reverses this, shows the button again, and refreshes the
 * scene text and the selected tyre image. Tyre, driving and settings choices go straight to
 * VariablesGlobales when resolved. Start does not tint the buttons, so they keep their inspector
 * colours until EstablecerConfiguracionInicial runs.
 */
using UnityEngine;
[System.Serializable]
public class MenuEstrategiaPrevia : MonoBehaviour{
	public GUITexture[] array_fondos_base_neumaticos;
	public GUITexture[] array_botones_conduccion;
	public GUITexture[] array_botones_reglajes;
	private bool[] array_fondos_base_neumaticos_pulsados;
	private bool[] array_botones_conduccion_pulsados;
	private bool[] array_botones_reglajes_pulsados;
	public GUITexture guitexture_neumatico_seleccionado;
	public Texture2D[] array_texturas_neumaticos;
	public Color color_seleccion;
	private Color color_normal;
	public GUITexture boton_aceptar;
	private bool menu_estrategia_abierto;
	public GameObject menu_estrategia;
	public GameObject gui_escena;
	public GUITexture boton_estrategia;
	public GUIText guitext_boton_estrategia;
	private bool boton_estrategia_pulsado;
	private bool boton_aceptar_pulsado;
	private bool boton_cancelar_pulsado;
	/// <summary>
	/// Read only when a release is handled and the strategy button was pressed on Began. It lets
	/// that release open the menu even if the touch has moved off the button.
	/// </summary>
	private bool abrir_menu_estrategia;
	public GameObject icono_mano;
	public AudioSource sonido_boton;
	private Vector2 input_position;
	public TextoEscenaPreviaPartida script_texto_escena;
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
		// This colour becomes the unselected tint for all three groups, so array_botones_reglajes
		// must not be empty.
		color_normal = array_botones_reglajes[0].guiTexture.color;
		menu_estrategia.gameObject.SetActive(false);
		// Sizes must match the inspector arrays. The resolution code reads indexes 0 to 5 and 0 to
		// 2 directly.
		array_fondos_base_neumaticos_pulsados = new bool[6];
		array_botones_conduccion_pulsados = new bool[3];
		array_botones_reglajes_pulsados = new bool[3];
	}
	public void Update(){
		for(int i = 0; i < Input.touchCount; i++){			
			// Strategy and accept take priority. A touch that hits neither is tested against every
			// option button.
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
		// Alpha is restored for buttons that no touch is over before releases are handled.
		ControlOnOverBotones();
		for(int i = 0; i < Input.touchCount; i++){			
			if(Input.GetTouch(i).phase  == TouchPhase.Ended){//ended.
				input_position = Input.GetTouch(i).position;
				// The action fires only if the button was pressed on Began and is still active.
				// Releasing off the button clears the flag.
				if (boton_estrategia_pulsado && boton_estrategia.gameObject.activeInHierarchy){
					if (boton_estrategia.HitTest(input_position) || abrir_menu_estrategia){
						abrir_menu_estrategia = false;
						boton_estrategia_pulsado = false;
						Color color = boton_estrategia.color;
						color.a = 0.5f;
						boton_estrategia.color = color;
						boton_estrategia.gameObject.SetActive(false);
						gui_escena.SetActive(false);
						menu_estrategia.SetActive(true);
						icono_mano.SetActive(false);
						guitext_boton_estrategia.gameObject.SetActive(false);
						ActivarSonidoBoton();
					}else
						boton_estrategia_pulsado = false;
				}else if (boton_aceptar_pulsado){
					if (boton_aceptar.HitTest(input_position)){
						menu_estrategia_abierto = false;
						boton_aceptar_pulsado = false;
						Color color = boton_aceptar.color;
						color.a = 0.5f;
						boton_aceptar.color = color;
						menu_estrategia.SetActive(false);
						gui_escena.SetActive(true);
						boton_estrategia.gameObject.SetActive(true);
						ActivarBotonEstrategia(true);
						ActivarSonidoBoton();
						// The scene text and the tyre image update after the menu closes, so they
						// show the choices just made.
						script_texto_escena.EstablecerTexto();
						EstablecerNeumaticoSeleccionado();
					}else
						boton_aceptar_pulsado = false;
				}
			}
		}
		// One group is resolved per frame, in the order tyres, driving, settings. The last pressed
		// index in a group becomes the stored value.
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
	public void ControlOnOverBotones(){
		// Any touch away from a button sets it back to alpha 0.5. With no touches, alpha stays as
		// it is.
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
		sonido_boton.PlayOneShot(sonido_boton.clip,1.0f);
	}
	/// <summary>
	/// Each stored VariablesGlobales index must lie within its button array. The tyre index must
	/// also be valid for array_texturas_neumaticos.
	/// </summary>
	public void EstablecerConfiguracionInicial(){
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
		EstablecerNeumaticoSeleccionado();
	}
	public void EstablecerNeumaticoSeleccionado(){
		// One texture is needed per tyre button, at the same index.
		guitexture_neumatico_seleccionado.texture = array_texturas_neumaticos[VariablesGlobales.neumaticos_seleccionados];
	}
}
