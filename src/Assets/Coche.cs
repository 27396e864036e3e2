using UnityEngine;
using System.Collections;

[System.Serializable]
public class Coche : MonoBehaviour { 
	
	private TipoMapaMotor conduccion_seleccionada;
	private TipoReglajesTransmision reglajes_seleccionados;
	private TipoNeumatico neumatico_seleccionado;
	private SeleccionParada seleccion_parada = SeleccionParada.no_parar;
		
	private float desgaste_neumatico;
	public float velocidad_base;
	public float velocidad;
	public float velocidad_resultante;
	private float velocidad_pitlane = 50;
	private float velocidad_coche_delante;
	
	private float reduccion_velocidad_curva;
	
	private bool coche_delante;
	 
	private GameObject objeto_coche_delante;
	
	public float reduccion_mal_mantenimiento;
	
	public float velocidad_rotacion;
	public float velocidad_rotacion_actual;
	
	private int mejoras_totales_desbloqueadas;
	
	private float distancia_a_waypoint;
	
	private bool derrapar;
	
	public Transform[] array_puntos_raycast_frontales;
	public Transform[] array_puntos_raycast_laterales;
	public Transform punto_raycast_frontal_derecha;
	public Transform punto_raycast_frontal_izquierda;
		
	public GameObject ruedas_alta_calidad;
	public GameObject ruedas_baja_calidad;
	
	private float smooth_cambio_velocidad = 0.5f;
	
	private bool carrera_completada;
	
	private float distancia_minima_punto = 15;
	
	private int distancia_minima_reduccion_velocidad_curva = 20;
	
	private float distancia_total_recorrida_logros;
	
	private bool logro_100000_conseguido;
	private bool logro_10000_conseguido;
	private bool logro_1000_conseguido;
	private bool logro_500_conseguido;
	private bool logro_100_conseguido;
	
	private bool restaurando_posicion;
	private bool colisionando;
	public float tiempo_parada;
	private bool en_parada;
	
	private int numero_paradas;
	private bool ir_a_boxes;
	
	private float tiempo_cambio_carril;
	
	private float retardo_cambio_carril;
	public int carril_actual = 2;
	public int carril_base;
	
	public Collider colider;
	
	public int posicion;
	
	private bool establecer_velocidad_carrera;
	
	private Waypoint waypoint_activo;
	private Waypoint waypoint_anterior;
	
	private int distancia_recorrida = 1;
	
	private bool efectuar_cambios_estrategia;
	
	private bool menu_abierto_en_pitstop;
	
	
	//scripts
	private IndicadorProgresoCambioRuedas script_indicador_progreso_cambio_ruedas;
	
	private ControlCamara script_control_camara;
	public Neumaticos script_neumaticos;
	public DepositoGasolina script_deposito_gasolina;
	
	private ModificadorVelocidadVehiculos script_modificador_velocidad;
	
	private MenuEstrategia script_menu_estrategia;
	private GUICarrera script_gui_carrera;
	private GestionadorSalida script_gestionar_salida;
	
	private GameLogic script_gamelogic;
	
	public EstrategiaIA script_estrategia_ia;
	public Piloto script_piloto;
	
	private ControlCocheUsuario script_control_coche_usuario;
	public EfectoImpacto script_efecto_impacto;
	
	//scripts
	
	
	
	//funciones publicas
	public virtual void SetConduccionSeleccionada(TipoMapaMotor c) => conduccion_seleccionada = c;
	public virtual void SetReglajesSeleccionados(TipoReglajesTransmision r) => reglajes_seleccionados = r;
	public virtual void SetSeleccionParada(SeleccionParada p) => seleccion_parada = p;
	public virtual void SetNeumaticoSeleccionado(TipoNeumatico n) => neumatico_seleccionado = n;
	public virtual void SetPosicion(int p) => posicion = p;
	public virtual void SetEfectuarCambiosEstrategia(bool b) => efectuar_cambios_estrategia = b;
	/// <summary>
	/// The fractional part is dropped when the value is stored as an int.
	/// </summary>
	public virtual void SetDistanciaRecorrida(float d) => distancia_recorrida = (int)d;
	public virtual void SetVelocidadBase(float v) => velocidad_base = v;
	public virtual void SetColisionando(bool b) => colisionando = b;
	
	/// <summary>
	/// Sets the base lane too, so the AI pit exit returns to this lane. Always returns 0.
	/// </summary>
	public virtual int SetCarrilActual(int c) {
		carril_actual = c;
		carril_base = c;
		return 0;
	}
	
	public virtual void SetIrABoxes(bool b) => ir_a_boxes = b;
	
	public virtual TipoMapaMotor GetConduccionSeleccionada() => conduccion_seleccionada;
	public virtual TipoReglajesTransmision GetReglajesSeleccionados() => reglajes_seleccionados;
	public virtual SeleccionParada GetSeleccionParada() => seleccion_parada;
	public virtual TipoNeumatico GetNeumaticoSeleccionado() => neumatico_seleccionado;
	public virtual int GetPosicion() => posicion;
	public virtual float GetVelocidad() => velocidad;
	public virtual float GetVelocidadBase() => velocidad_base;
	public virtual bool GetEfectuarCambiosEstrategia() => efectuar_cambios_estrategia;
	public virtual Waypoint GetWaypointActivo() => waypoint_activo;
	public virtual bool GetDerrapar() => derrapar;
	public virtual bool GetColisionando() => colisionando;
	public virtual bool GetIrABoxes() => ir_a_boxes;
	public virtual int GetDistanciaRecorrida() => distancia_recorrida;
	public virtual bool GetCarreraCompletada() => carrera_completada;
	public virtual int GetCarrilActual() => carril_actual;
	public virtual int GetNumeroParadas() => numero_paradas;
	public virtual bool GetEnParada() => en_parada;
	public virtual float GetTiempoParada() => tiempo_parada;
	//funciones publicas
	
	

	//Funcion principal start()
	public virtual void Start () {
      //carga el primer waypoint de la carrera   	
	
	
		waypoint_activo = (Waypoint)GameObject.Find("Waypoint_0").GetComponent(typeof(Waypoint));
		waypoint_anterior = waypoint_activo;
		
		GameObject objeto_logica_juego = GameObject.Find("GameLogic");					
		
		script_gamelogic = (GameLogic)objeto_logica_juego.GetComponent(typeof(GameLogic));		

		script_modificador_velocidad = (ModificadorVelocidadVehiculos)objeto_logica_juego.GetComponent(typeof(ModificadorVelocidadVehiculos));	
		
		script_menu_estrategia = (MenuEstrategia)objeto_logica_juego.GetComponent(typeof(MenuEstrategia));	
		
		script_gui_carrera = (GUICarrera)objeto_logica_juego.GetComponent(typeof(GUICarrera));	
		
		script_gestionar_salida = (GestionadorSalida)objeto_logica_juego.GetComponent(typeof(GestionadorSalida));	
		
		script_control_camara = (ControlCamara)objeto_logica_juego.GetComponent(typeof(ControlCamara));	
		
		
		//comprobacion si el objeto tiene un tag Player
		if((gameObject.tag) == "Player"){
				
			//cargar script del control de coche del usuario
			script_control_coche_usuario = (ControlCocheUsuario)objeto_logica_juego.GetComponent(typeof(ControlCocheUsuario));
				
			//cargar script del indicador progreso del cambio de neumaticos
			GameObject objeto_indicador_progreso_cambio_ruedas = GameObject.Find("IndicadorProgresoCambioNeumaticos");						
			script_indicador_progreso_cambio_ruedas = (IndicadorProgresoCambioRuedas)objeto_indicador_progreso_cambio_ruedas.GetComponent(typeof(IndicadorProgresoCambioRuedas));	
			//desactivar el objeto del indicador de cambio de neumaticos
			objeto_indicador_progreso_cambio_ruedas.SetActive(false);
			
			
				
			//establece la configuracion de neumaticos, reglajes transmision y el estilo de conduccion seleccionado
			EstablecerConfiguracionSeleccionada();
				
			//calcula las mejoras totales desbloqueadas
			mejoras_totales_desbloqueadas = CalcularMejorasTotalesDesbloqueadas();
				
			//aplica la velocidad de bonificacion por las mejoras del coche desbloqueadas
			velocidad_base += mejoras_totales_desbloqueadas * VariablesGlobales.factor_mejora_desbloqueada;
				
				
			reduccion_mal_mantenimiento = ReduccionRendimientoPorMalMantenimientoCoche();
				
			//obtener distancia total realizada con el coche
			distancia_total_recorrida_logros = VariablesGlobales.GetMillasRealizadas();
				
			//comprobar si estan conseguidos los logros
			if(VariablesGlobales.GetLogrosDesbloqueados(6))
				logro_100000_conseguido = true;
			if(VariablesGlobales.GetLogrosDesbloqueados(5))
				logro_10000_conseguido = true;
			if(VariablesGlobales.GetLogrosDesbloqueados(4))
				logro_1000_conseguido = true;
			if(VariablesGlobales.GetLogrosDesbloqueados(3))
				logro_500_conseguido = true;
			if(VariablesGlobales.GetLogrosDesbloqueados(2))
				logro_100_conseguido = true;
									
												
			//actualiza el icono del boton de cambio de carril del usuario
			script_control_coche_usuario.EstablecerIconoBotones(carril_actual);
		}	
		
	}
	 
	
	
	//funcion update
	public virtual void Update () {
		
		MejoraRendimiento();
		
		//calcula la distancia recorrida de dos waypoints anteriores asignados
		CalcularDistanciaRecorrida();
			
		// MejoraRendimiento and CalcularDistanciaRecorrida above run even while colliding.
		if(!colisionando){

			//comprobacion de si la salida se ha producido y la carrera no ha terminado.
			if(script_gestionar_salida.GetSalidaPermitida() && !carrera_completada){
								
				//calcular distancia a waypoint
				distancia_a_waypoint = Vector3.Distance(new Vector3(GetPosicionObjetivo().x, transform.position.y, GetPosicionObjetivo().z), transform.position);
				
				//evitar colision funcion que comprueba si hay un vehiculo delante para evitar colision
				EvitarColision();
				
				//calcula la posicion a ir del waypoint activo
				MoverseHacia(GetPosicionObjetivo());
				
				//reduccion de velocidad en cada curva
				ReduccionVelocidadCurva();
				
				
				
				
				if(distancia_a_waypoint < distancia_minima_punto){
					
					//comprobacion de punto de parada
					if(!en_parada && waypoint_activo.GetEsPuntoParadaPitLane(gameObject.name)){
					
					//comprobacion del coche del usuario
						if(gameObject.tag == "Player"){
														
							//desactivar boton estrategia del pitstop
							script_menu_estrategia.ActivarBotonEstrategia(false);
							//activar boton abrir menu estrategia
							script_menu_estrategia.SetAbrirMenuEstrategia(true);
							
							StartCoroutine(EfectuarParada());
						}else{
							//comprobacion de si la IA va a entrar en boxes
							if(script_estrategia_ia.GetEfectuarParada()){
								
								StartCoroutine(EfectuarParada());
							}							
						}
												
					}
					
					//comprobacion de IA si entrara en boxes
					if(gameObject.tag == "PlayerIA"){
						// The AI flag is copied into ir_a_boxes here. EfectuarParada clears both
						// it and the AI's own flag, so the car takes the pit branch only once per
						// requested stop.
						if(script_estrategia_ia.GetEfectuarParada()){
							ir_a_boxes = true;
						}
					}
										
					
					//al llegar al punto determinado de la carrera se activa el siguiente waypoint
					waypoint_activo = waypoint_activo.ActivarSiguienteWaypoint(ir_a_boxes , gameObject.name);
					
				}
				
				// establecer_velocidad_carrera is only set further down in Update, so speed is
				// first computed on the frame after the start is allowed.
				if(establecer_velocidad_carrera){
						
					//calcula la velocidad con las mejoras actualizadas
					if(gameObject.tag == "Player"){						
						velocidad_resultante = script_modificador_velocidad.EstablecerVelocidadVehiculo(velocidad_base, 
							conduccion_seleccionada,reglajes_seleccionados,
							script_neumaticos.GetNeumaticosMontados(),
							reduccion_mal_mantenimiento,
							script_neumaticos.GetEstadoNeumaticos(),
							script_deposito_gasolina.GetEstadoDepositoGasolina());
					}else{
						//comprobacion de si el coche IA va a efectuar parada para no calcular la velocidad
						if(en_parada){
							// A stopped AI car gets a target speed of 0. The player's target is
							// still computed, but MoverseHacia does not move either car while
							// stopped.
							velocidad_resultante = 0;
						}else{							
							// The AI always uses the balanced engine map, no maintenance reduction
							// and a fuel value of 100.
							velocidad_resultante = script_modificador_velocidad.EstablecerVelocidadVehiculo(velocidad_base,
								TipoMapaMotor.equilibrado, reglajes_seleccionados,
								script_neumaticos.GetNeumaticosMontados(),
								0, script_neumaticos.GetEstadoNeumaticos(), 100);
						}						
					}
						
					//comprobacion de si llega a punto de entrada a boxes
					if(waypoint_activo.GetPuntoEntradaPitLane() && carril_actual != 1){
						
						//comprobando para coche IA
						if(gameObject.tag == "PlayerIA"){
							if(script_estrategia_ia.GetEfectuarParada()){
								carril_base = carril_actual;
							}
						}
						
						//comprobacion de si el coche va a en parada y el carril actual de entrada en boxes
						//para cambiar carril y no salte al empalmar con la salida de boxes
						if(gameObject.tag == "Player" && ir_a_boxes){
							carril_actual = 1;
						}else if(gameObject.tag == "PlayerIA"){
							if(script_estrategia_ia.GetEfectuarParada()){
								carril_actual = 1;
							}
						}
					}
				//comprobacion de si el coche se encuentra en el pitlane 
				//para establecer la velocidad de transito de 50 km/h 
				//desactivar colision coche, icono de boxes y botones de carril no se mostraran
				if(waypoint_activo.GetEstamosPitLane()){
						
						// Eases toward 50 at 0.5 per second of deltaTime, which is about 0.0083 of
						// the gap per frame at 60 fps.
						velocidad = Mathf.Lerp(velocidad, velocidad_pitlane, smooth_cambio_velocidad*Time.deltaTime);
												
						//desactivar colider del coche para evitar colision con el waypoint en las boxes
						DesactivarColisionCoche();
												
						//desactivar boton boxes, el coche ya se encuentra en la entrada de boxes
						if(gameObject.tag == "Player"){							
							script_control_coche_usuario.DesactivarBotonBoxes();	
						}
						
						
					}else if(waypoint_activo.GetPuntoSalidaPitLane() || carril_actual == 3){
						
						if(gameObject.tag == "Player"){
							//cambio de carril automatico pasar de carril boxes a cada
							carril_actual = 3;
							//establecer velocidad transito en la salida de boxes 50 Km/h
							velocidad = Mathf.Lerp(velocidad, velocidad_pitlane, smooth_cambio_velocidad*Time.deltaTime);
						
							//activar botones cambio de carril en salida de boxes
							script_control_coche_usuario.ActivarBotonesCarriles();	
					
							//desactivar boton boxes, el coche se encuentra a la salida de boxes
							script_control_coche_usuario.DesactivarBotonBoxes();	
							
						}else{
							// Restores the lane the AI had before entering the pits, as saved
							// above.
							carril_actual = carril_base;
						}
						
						
						
					}else{
						if(gameObject.tag == "Player"){
							//evitar colision con los vehiculos , si el vehiculo de delante no es mas rapido
							//frena a la velocidad del vehiculo de delante aplicando un margen de velocidad		
							if(coche_delante){
								//comprobar si la velocidad del vehiculo de delante es mayor
								//para no efectuar el frenado
								if(velocidad_coche_delante <= velocidad){
									//efectuar frenado suave
									velocidad = Mathf.Lerp(velocidad,velocidad_coche_delante-5, smooth_cambio_velocidad*10*Time.deltaTime);
								
									SeparacionMinimaVehiculos(15);
									
									//resetear a false la comprobacion de cocha delante, el proximo vehiculo actualizara el valor a true
									coche_delante = false;
								}else{
									velocidad = Mathf.Lerp(velocidad, velocidad_resultante + reduccion_velocidad_curva, smooth_cambio_velocidad*Time.deltaTime);		
								}	
								
							}else{							
								//efectua el frenado suave entre los valores actuales de velocidad y la velocidad deseada				
								velocidad = Mathf.Lerp(velocidad, velocidad_resultante + reduccion_velocidad_curva, smooth_cambio_velocidad*Time.deltaTime);
							}
								
						}else{
							
							//evitar colision con los vehiculos , si el vehiculo de delante no es mas rapido
							//frena a la velocidad del vehiculo de delante aplicando un margen de velocidad		
							if(coche_delante){
								//comprobar si la velocidad del vehiculo de delante es mayor
								//para no efectuar el frenado
								if(velocidad_coche_delante <= velocidad){
									//efectuar frenado suave
									velocidad = Mathf.Lerp(velocidad,velocidad_coche_delante-5, smooth_cambio_velocidad*10*Time.deltaTime);
								
									SeparacionMinimaVehiculos(15);
																
									//resetear a false la comprobacion de cocha delante, el proximo vehiculo actualizara el valor a true
									coche_delante = false;
								}else{
									velocidad = Mathf.Lerp(velocidad, velocidad_resultante + reduccion_velocidad_curva, smooth_cambio_velocidad*Time.deltaTime);
								}												
							}else{			
								//efectua el frenado suave entre los valores actuales de velocidad y la velocidad deseada				
								velocidad = Mathf.Lerp(velocidad, velocidad_resultante + reduccion_velocidad_curva, smooth_cambio_velocidad*Time.deltaTime);
							}							
						}							
					}

					
					//comprobacion de que el coche no se encuentra el el pitlane y en la entrada y salida de boxes
					//para activar el collider del coche y poder deshabilitar a la entrada y salida de boxes
					//del collider solo del coche no del waypoint
					//desactiva boton boxes
					if(!waypoint_activo.GetEstamosPitLane() && carril_actual != 3 && !ir_a_boxes){
						
						if(gameObject.tag == "Player"){
							//activar el collider del coche
							ActivarColisionCoche();
							//activar boton boxes, el coche se encuentra en carrera(pista)
						 	script_control_coche_usuario.ActivarBotonBoxes();
						}else{
							//activar el collider del coche
							ActivarColisionCoche();
						}
					}
				
					//comprobacion de si el coche esta en el pitlane , para deshabilitar cambios de carril
					//y mostrar solo siempre como si estuviera en el pitlane
					if(gameObject.tag == "Player"){
						if(waypoint_activo.GetEstamosPitLane() || carril_actual == 3){
							//en carril boxes
							script_control_coche_usuario.EstablecerIconoBotones(3);
						}else{
							//si devuelve falso
							script_control_coche_usuario.EstablecerIconoBotones(carril_actual);
						}
					}
			}
		 }
			
		//establece la velocidad de la carrera cuando la salida se ha efectuado
		if(script_gestionar_salida.GetSalidaPermitida()){
			establecer_velocidad_carrera = true;
		}							
			
		}else{
			//establece el modo colision del coche controlado por el usuario
			ModoColision();
		}
	 }
	 
	 //efectuar parada
	 public virtual IEnumerator EfectuarParada(){
		// While this is true, MoverseHacia does not translate the car and the AI's speed is forced
		// to 0.
		en_parada = true;
		
	 
	 	if(gameObject.tag == "Player"){
			//establece el tiempo de parada con valor random + el tiempo de las boxes
			tiempo_parada = Random.Range(VariablesGlobales.GetTiempoParadaBoxes()-0.5f,VariablesGlobales.GetTiempoParadaBoxes()+0.5f);
			
			//incrementar el contador de paradas si el jugador 
			numero_paradas++;
						
							
			
			//establece el script del indicador de progreso mostrar
			script_indicador_progreso_cambio_ruedas.SetTiempoParada(tiempo_parada);
			script_indicador_progreso_cambio_ruedas.gameObject.SetActive(true);
			
				
			
			//si el tiempo de parada es menor o igual a 5 seg
			//establece esa incidencia en el record de boxes
			if(tiempo_parada <= 5){
				// Any drawn time of 5 s or less is stored as 4.9, not the drawn value.
				VariablesGlobales.record_pitstop = 4.9f;
			}
				
			
				
			// For the player, tyres, tyre state and fuel are restored only after the wait. For the
			// AI, tyres are fitted before it.
			yield return new WaitForSeconds(tiempo_parada);
			//montar neumaticos seleccionados
			script_neumaticos.SetNeumaticosMontados(VariablesGlobales.neumaticos_seleccionados);
				
			//restaura el estado de los neumaticos
			script_neumaticos.RestaurarEstadoNeumaticos();
			//actualizar icono neumatico montado en el hud
			script_gui_carrera.EstablecerHUDNeumaticosMontados();
				
			//restaura el estado del deposito de combustible
			script_deposito_gasolina.RestaurarDepositoGasolina();
			
			//activar boton estrategia del pitstop
			script_menu_estrategia.ActivarBotonEstrategia(true);

		}else if(gameObject.tag != "Player"){			
				
			//establece el tiempo de parada con valor random + el tiempo de las boxes
			tiempo_parada = Random.Range(VariablesGlobales.GetTiempoParadaBoxes()-0.5f,VariablesGlobales.GetTiempoParadaBoxes()+0.5f);
			
			//incrementar el contador de paradas si la IA sale a boxes
			numero_paradas++;
			
			//monta los nuevos neumaticos IA
			script_neumaticos.SetNeumaticosMontados((int)script_estrategia_ia.GetNeumaticosAMontarEnProximaParadaIA());
			//restaura el estado de los neumaticos
			script_neumaticos.RestaurarEstadoNeumaticos();
			
			//desactivar identificador pit stop a false
			script_estrategia_ia.SetEfectuarParada(false);					
			
			//muesta mensaje en pantalla pit stop IA
			script_gui_carrera.MostrarNuevoMensajePitStopIA(script_piloto.GetNombrePiloto(),
				numero_paradas, script_piloto.GetIconoPiloto(), script_neumaticos.GetTexturaNeumaticosMontadosIA(),2);				
				
			yield return new WaitForSeconds(tiempo_parada);
			//actualizar icono neumatico montado en el hud
			script_gui_carrera.EstablecerHUDNeumaticosMontados();
		}
		
		// Both flags are cleared only after the wait, which ends the pit routing for this stop.
		en_parada = false;
		ir_a_boxes = false;			
	 } 
	
	 //procedimiento pegar al suelo el coche
	public virtual void PegarAlSuelo(){
		
		RaycastHit hit = new RaycastHit();
        
		Vector3 posicion_coche = transform.position;
				
		//Raycast de punto central de la parte inferior del coche hacia la carretera
		if(Physics.Raycast(new Vector3(transform.position.x, transform.position.y+1, transform.position.z), -Vector3.up, out hit, 100)){
			
			//Comprobacion si el raycast ha chocado con objeto carretera
			if(hit.collider.gameObject.tag == "Carretera"){
				
				// The ray starts 1 unit above the pivot and reaches 100 down. Only a hit on a
				// Carretera-tagged object changes the height, to 0.15 above the hit point.
				float altura_objetivo = hit.point.y+0.15f;
								
				posicion_coche.y = altura_objetivo;
								
				transform.position = posicion_coche;
			}
		}
							
		//Rotar coche para igual angulo que la carretera
		Quaternion rotacion_objetivo = Quaternion.FromToRotation(Vector3.up, hit.normal);
				
		// Multiplying on the left applies the road tilt in world space on top of the flattened
		// yaw.
		transform.rotation = ( (rotacion_objetivo) * transform.rotation);
		
	 }
		
		
		
			
	//reduccion velocidad en cada curva cuando llegar al primer waypoint de curva se redicue la velocidad
	public virtual void ReduccionVelocidadCurva(){
		if(waypoint_activo.GetWaypointPuntoFrenada()){
			
			// The cut applies only above 50. Example: velocidad 70 with velocidad_resultante 75
			// aims at 35, which the clamp in MoverseHacia raises to 40.
			if(!(velocidad <= 50)){
				reduccion_velocidad_curva = -40;
			}else{
				reduccion_velocidad_curva = 0;
			}
		}else{
			reduccion_velocidad_curva = 0;
		}
				
	}
	
	
	public virtual void MoverseHacia(Vector3 position){
		
		//comprobacion si el juego esta pausado
		if(Time.timeScale != 0){
		
			//calcula la distancia entre el objetivo y la posicion del objeto
			Vector3 objetivo = new Vector3(position.x, transform.position.y, position.z) - transform.position;
		
		
			// Skipped when the target is reached exactly, since LookRotation needs a non-zero
			// direction.
			if(objetivo != Vector3.zero){
				
				//gira el objeto progresivamente en direccion al objetivo(transform) es lo destino orientar 
				transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(objetivo), velocidad_rotacion_actual * Time.deltaTime);
				
				
				//resetear el angulo de elevacion
				transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);
				
				
				PegarAlSuelo();
			}
			//mover el coche en direccion al objetivo a una velocidad aplicada
			if(!en_parada && script_gestionar_salida.GetSalidaPermitida()){
				// This clamp writes back into velocidad, so every speed below 40 or above 80 ends
				// up inside 40..80 before the car moves. Targets such as car-ahead minus 5,
				// car-ahead minus 10, the 40-unit curve cut, or the collision target of 1
				// therefore never bring the car below 40 while it is moving.
				velocidad = Mathf.Clamp(velocidad,40,80);
				
				transform.Translate ( Vector3.forward * velocidad * Time.deltaTime);	
				
				if(gameObject.tag == "Player"){
				
					//calcular distancia para logros (sumar distancia recorrida)
					distancia_total_recorrida_logros += (velocidad*Time.deltaTime);
				
					// Treats one world unit as one metre. Example: 1609.34 units give 1.609 km,
					// which times 0.621371 gives 1.0 mile.
					float calculo_millas = distancia_total_recorrida_logros * 0.001f;
				   
				   	//calcula la distancia en millas
				    float dist_millas = calculo_millas * 0.621371f;
				    
				    ActualizarDistanciaRecorridaLogro(dist_millas);
				}				
			}
		}
	}
	
	/// <summary>
	/// Thresholds are checked from highest to lowest and only one is taken per call. Each is
	/// skipped once its flag is set or its achievement is already unlocked, so SetMillasRealizadas
	/// runs at most once per threshold.
	/// </summary>
	public virtual void ActualizarDistanciaRecorridaLogro(float dist_millas){
		//comprobar si se han conseguido el logro de 100000 millas
		if(!logro_100000_conseguido && !VariablesGlobales.GetLogrosDesbloqueados(6) && dist_millas > 100000){
			VariablesGlobales.SetMillasRealizadas((int)dist_millas);
			logro_100000_conseguido = true;
						
		//comprobar si se han conseguido el logro de 10000 millas		
		}else if(!logro_10000_conseguido && !VariablesGlobales.GetLogrosDesbloqueados(5) && dist_millas > 10000){
			VariablesGlobales.SetMillasRealizadas((int)dist_millas);
			logro_10000_conseguido = true;
		
		//comprobar si se han conseguido el logro de 1000 millas			
		}else if(!logro_1000_conseguido && !VariablesGlobales.GetLogrosDesbloqueados(4) && dist_millas > 1000){
			VariablesGlobales.SetMillasRealizadas((int)dist_millas);
			logro_1000_conseguido = true;
		
		//comprobar si se han conseguido el logro de 500 millas			
		}else if(!logro_500_conseguido && !VariablesGlobales.GetLogrosDesbloqueados(3) && dist_millas > 500){
			VariablesGlobales.SetMillasRealizadas((int)dist_millas);
			logro_500_conseguido = true;		
		//comprobar si se han conseguido el logro de 100 millas			
		}else if(!logro_100_conseguido && !VariablesGlobales.GetLogrosDesbloqueados(2) && dist_millas > 100){
			VariablesGlobales.SetMillasRealizadas((int)dist_millas);
			logro_100_conseguido = true;				
		}
	}
	
	//calcula la distancia recorrida de dos waypoints anteriores asignados
	public virtual void CalcularDistanciaRecorrida(){
		// Counts only positioning waypoints, and only once each, because waypoint_anterior
		// remembers the last one counted.
		if(waypoint_anterior != waypoint_activo && waypoint_activo.GetEsPosicionador()){
						
				waypoint_anterior = waypoint_activo;				
				
				distancia_recorrida++;
					
			//comprobar si el coche controlado por el usuario
			//calcular las posiciones
			if(gameObject.tag == "Player"){
				// Only the player's car triggers the position calculation, so positions are
				// updated only when that car reaches a positioning waypoint.
				script_gamelogic.CalcularPosiciones();
			}
			
			
		}
	}
	
	//establece la configuracion de neumaticos, reglajes transmision y el estilo de conduccion seleccionado
	public virtual void EstablecerConfiguracionSeleccionada(){
		script_neumaticos.SetNeumaticosMontados(VariablesGlobales.neumaticos_seleccionados);
		
		
		
					
		//establece el valor de conduccion seleccionado
		if(VariablesGlobales.conduccion_seleccionada == 0){
			SetConduccionSeleccionada(TipoMapaMotor.conservador);	
		}else if(VariablesGlobales.conduccion_seleccionada == 1){
			SetConduccionSeleccionada(TipoMapaMotor.equilibrado);	
		}else if(VariablesGlobales.conduccion_seleccionada == 2){
			SetConduccionSeleccionada(TipoMapaMotor.apretar);	
		}				
		
		//establece los valores de los reglajes de transmision
		if(VariablesGlobales.reglajes_transmision_seleccionados == 0) {
			SetReglajesSeleccionados(TipoReglajesTransmision.recta);
		}else if (VariablesGlobales.reglajes_transmision_seleccionados == 1){
			SetReglajesSeleccionados(TipoReglajesTransmision.equilibrado);
		}else if(VariablesGlobales.reglajes_transmision_seleccionados == 2) {
			SetReglajesSeleccionados(TipoReglajesTransmision.curvas);
		}
		
		
		
		//establece los iconos del hud de la configuracion del coche del usuario
		script_gui_carrera.EstablecerHUDConduccionSeleccionada();
		script_gui_carrera.EstablecerHUDReglajesSeleccionado();
		//establece el icono del neumatico montado
		script_gui_carrera.EstablecerHUDNeumaticosMontados();
		
		
	}
	
	//calcula las mejoras totales desbloqueadas del coche
	public virtual int CalcularMejorasTotalesDesbloqueadas(){
		int mejoras_totales = 0;
		
		mejoras_totales = VariablesGlobales.GetMejorasMotorDesbloqueadas() +
						  VariablesGlobales.GetMejorasTransmisionDesbloqueadas()+
						  VariablesGlobales.GetMejorasNeumaticosDesbloqueadas()+				  					  
						  VariablesGlobales.GetMejorasSuspensionDesbloqueadas()+
						  VariablesGlobales.GetMejorasAerodinamicaDesbloqueadas()+
						  VariablesGlobales.GetMejorasGasolinaDesbloqueadas()+
						  VariablesGlobales.GetMejorasEscapeDesbloqueadas() +
						  VariablesGlobales.GetMejorasFrenosDesbloqueadas();
						  		
		return mejoras_totales;
	}
	
	//calcula la reduccion del rendimiento del coche debido a malos mantenimientos
	public virtual float ReduccionRendimientoPorMalMantenimientoCoche(){
		
		float reduccion = 10;
				
		// Maintenance state 100 gives a reduction of 0, and state 40 gives 6.
		reduccion -= (VariablesGlobales.GetEstadoMantenimiento(0)/10) ; //estadomotor
				
		return reduccion;
	}
	
	
	//funcion que evita colisiones con otros vehiculos en carrera
	public virtual void EvitarColision(){
		
		RaycastHit hit = new RaycastHit();
		
		//establece la direccion del raycast
		Vector3 forward = transform.TransformDirection(Vector3.forward);		
		Vector3 right = transform.TransformDirection(Vector3.right);
		
		Vector3 raycast_derecha = punto_raycast_frontal_derecha.TransformDirection(Vector3.forward);
		Vector3 raycast_izquierda = punto_raycast_frontal_izquierda.TransformDirection(Vector3.forward);


		//distancia del raycast
		float distancia_raycast = 1 + velocidad*0.4f;
		// Raw range 1 + velocidad*0.4 gives 17 at 40 and 33 at 80, so within the moving speed
		// range the ray is always 15 long. Only speeds below 35 give less, down to 10.
		distancia_raycast = Mathf.Clamp(distancia_raycast,10,15);
					
		
		//comprobacon de raycast de vehiculo delante
		if(Physics.Raycast(array_puntos_raycast_frontales[0].position, forward, out hit, distancia_raycast) || 
		   Physics.Raycast(array_puntos_raycast_frontales[1].position, forward, out hit, distancia_raycast)){
			   
			   //comprobacion de si el choque es con otro coche
			   if(hit.collider.gameObject.tag == "Player" || hit.collider.gameObject.tag == "PlayerIA"){
				   
				   
				      //guardar gameobject del objeto colision
				      objeto_coche_delante = hit.collider.gameObject;
						   
				   	
				   
				   //comprobacion si estan en el mismo carril para reducir velocidad				   
				   if(((Coche)objeto_coche_delante.GetComponent(typeof(Coche))).GetCarrilActual() == carril_actual){
					   
					   coche_delante = true;
					   
					   //guardar la velocidad del coche delante
					   velocidad_coche_delante = ((Coche)objeto_coche_delante.GetComponent(typeof(Coche))).GetVelocidad();
				   }else{
					   coche_delante = false;
				   }
				}else{
					coche_delante = false;
				}				
		}
	}
	
	
	
	//franja de separacion entre vehiculos
	public virtual void SeparacionMinimaVehiculos(float distancia){	
		if(coche_delante){
			//comprobar si la distancia del coche de delante es menor de la establecida
			//a modo de separacion entre coches para no chocar y producir ese efecto			
			if(Vector3.Distance(transform.position,objeto_coche_delante.transform.position) < distancia){ 
				// Tighter correction inside the minimum gap: it aims 10 below the car ahead with a
				// step twenty times faster than normal.
				velocidad = Mathf.Lerp(velocidad,velocidad_coche_delante-10, smooth_cambio_velocidad*20*Time.deltaTime);
			}
		}
	}
	
	
	
	/// <summary>
	/// Lane offsets in the waypoint's local space are 0 = 4 right, 1 = on the waypoint, 2 = 4 left,
	/// 3 = 8 right. Any other lane value returns Vector3.zero, the world origin.
	/// </summary>
	public virtual Vector3 GetPosicionObjetivo(){
		Vector3 posicion_carril = new Vector3();
		
		if(carril_actual == 0){
			posicion_carril = waypoint_activo.gameObject.transform.TransformPoint(Vector3.right * 4);
		}else if(carril_actual == 1){
			posicion_carril = waypoint_activo.gameObject.transform.TransformPoint(0, 0, 0);
		}else if(carril_actual == 2){
			posicion_carril = waypoint_activo.gameObject.transform.TransformPoint(Vector3.left * 4);
		}else if(carril_actual == 3){
			posicion_carril = waypoint_activo.gameObject.transform.TransformPoint(Vector3.right * 8);
		}
		
		return posicion_carril;
	}
	
	
	//modo colision del modelo controlado por el usuario
	public virtual void ModoColision(){
		
		velocidad = Mathf.Lerp(velocidad, 1, 0.2f*Time.deltaTime);
		
		// A colliding car is moved to lane 3, 8 units to the right of the waypoint.
		carril_actual = 3;
		
				
		//desactivar script del control del coche por el usuario
		script_control_coche_usuario.enabled = false;
		
		//activar efecto impacto del coche
		script_efecto_impacto.ActivarImpacto(velocidad);
		
		//calcular distancia a waypoint
		distancia_a_waypoint = Vector3.Distance(new Vector3(GetPosicionObjetivo().x, transform.position.y, GetPosicionObjetivo().z), transform.position);
		
		//al llegar al waypoint el coche en modo colision pasa al siguiente waypoint
		if(distancia_a_waypoint < distancia_minima_punto){
			waypoint_activo = waypoint_activo.ActivarSiguienteWaypoint(ir_a_boxes, gameObject.name);
			
		}
		
		MoverseHacia(GetPosicionObjetivo());
		
		
				
		
		
		// Only one restore coroutine runs per collision. It clears colisionando and this flag
		// after 3 s.
		if(!restaurando_posicion){
			
			restaurando_posicion = true;
			
			StartCoroutine(RestaurarEstadoNormal(3));
		}
	}
	
	//choque con un coche de la IA: el coche del usuario pasa al modo colision
	public virtual void OnCollisionEnter(Collision choque){
		// Collision mode is entered only by the Player car hitting a PlayerIA car. ModoColision
		// and RestaurarEstadoNormal rely on the user control script, which Start loads only for
		// that car.
		if(gameObject.tag == "Player" && choque.gameObject.tag == "PlayerIA") SetColisionando(true);
	}
	
	//restaura el estado normal del coche a los t segundos de haber empezado la colision
	public virtual IEnumerator RestaurarEstadoNormal(float t){
		yield return new WaitForSeconds(t);
		    	
    	//restaura el estado de moviento del coche controlado por el usuario
    	colisionando = false;
    	
    	//resetea a false la restauracion de posicion
    	restaurando_posicion = false;
    	
    	//activa el script del control del coche por el usuario
		script_control_coche_usuario.enabled = true;
		
		//desactiva efecto impacto
		script_efecto_impacto.DesactivarImpacto();
	}

	
	//desactiva el collider del coche
	public virtual void DesactivarColisionCoche(){
		colider.enabled = false;
	}
	
	//activa el collider del coche
	public virtual void ActivarColisionCoche(){
		colider.enabled = true;
	}


	public virtual void MejoraRendimiento() {
		
		// Camera states 1 and 2 show the low-quality wheels. Any other state shows the
		// high-quality ones.
		if(script_control_camara.GetEstadoCamara() == 1 || script_control_camara.GetEstadoCamara() == 2){
			ruedas_alta_calidad.SetActive(false);
			ruedas_baja_calidad.SetActive(true);
		}else{
			ruedas_alta_calidad.SetActive(true);
			ruedas_baja_calidad.SetActive(false);
		}
		
	}
	
	
	
}
