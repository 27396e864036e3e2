// Escenas de carrera (parte de la tabla de escenas del anfitrion): un circuito ovalado de waypoints con su
// pitlane, la carretera, "GameLogic" con lo que buscan los coches y el HUD, y los dos prefabs de coche.
using System;
using System.Reflection;
using UnityEngine;

public static partial class Escenas
{
	// el tamano de un circuito real: una vuelta a velocidad de carrera dura unos 30 s
	const int waypoints_vuelta = 24;
	/// <summary>
	/// With 24 waypoints on a circle of radius 320, neighbouring waypoints are about 2 · 320 · sin
	/// 7.5° ≈ 83.5 units apart.
	/// </summary>
	const float radio_circuito = 320;

	static void RegistrarCarreras()
	{
		// Scene indices 0 to 15 are each registered twice: EscenaJuego_i builds the normal lap and
		// EscenaJuego_i_1 the reversed one. The index itself does not change what gets built.
		for (int i = 0; i < 16; i++)
		{
			Motor.RegistrarEscena("EscenaJuego_" + i, () => Carrera(false));
			Motor.RegistrarEscena("EscenaJuego_" + i + "_1", () => Carrera(true));
		}
		Motor.RegistrarEscena("EscenaCreadorCircuito", CreadorCircuito);
	}

	/// <summary>
	/// Point i lies at angle 2π · i / 24 on a flat circle around the origin. For example, i = 0
	/// gives (0, 0, radio) and i = 6 gives (radio, 0, 0).
	/// </summary>
	static Vector3 PuntoCircuito(int i, float radio)
	{
		float angulo = (float)(2 * Math.PI * i / waypoints_vuelta);
		return new Vector3(radio * (float)Math.Sin(angulo), 0, radio * (float)Math.Cos(angulo));
	}

	/// <summary>
	/// The position is set in world space after parenting, so the waypoint lands on the given point
	/// whatever the container's transform is.
	/// </summary>
	static Waypoint NuevoWaypoint(string nombre, Transform padre, Vector3 posicion)
	{
		Waypoint w = Con<Waypoint>(nombre, padre);
		w.transform.position = posicion;
		return w;
	}

	// el circuito: la vuelta en "Waypoints" y el pitlane, por dentro, en "WaypointsPitLane"
	static Waypoint[] Circuito(bool invertido)
	{
		Transform contenedor = Objeto("Waypoints").transform;
		Waypoint[] vuelta = new Waypoint[waypoints_vuelta];
		for (int i = 0; i < waypoints_vuelta; i++)
		{
			vuelta[i] = NuevoWaypoint("Waypoint_" + i, contenedor, PuntoCircuito(i, radio_circuito));
			// Every fourth waypoint (0, 4, …, 20, six in all) is a positioner. Waypoints 3, 9, 15
			// and 21 are braking points.
			vuelta[i].es_posicionador = i % 4 == 0;
			vuelta[i].waypoint_punto_frenada = i % 6 == 3;
		}
		// The modulo closes the lap, so waypoint 23 links back to waypoint 0.
		for (int i = 0; i < waypoints_vuelta; i++) vuelta[i].next = vuelta[(i + 1) % waypoints_vuelta];

		// en el sentido contrario el pitlane se recorre al reves: la entrada y la salida se cambian
		int entrada = invertido ? 7 : 17, salida = invertido ? 3 : 21, paso = invertido ? -1 : 1;
		Transform pitlane = Objeto("WaypointsPitLane").transform;
		Waypoint anterior = vuelta[entrada];
		anterior.es_punto_entrada_pitlane = true;
		// These names match those InstanciadorPlayers gives its 20 cars: Player, then PlayerIA_0
		// to PlayerIA_18.
		string[] coches = new string[20];
		for (int c = 0; c < 20; c++) coches[c] = c == 0 ? "Player" : "PlayerIA_" + (c - 1);
		// There are 22 pitlane waypoints. Index 0 is the first one inside the lane, indices 1 to
		// 20 are the stop points for the 20 cars in order, and index 21 is the exit.
		for (int i = 0; i < 22; i++)
		{
			// dos waypoints de llegada y uno de parada por coche, a lo largo del tramo interior
			float t = entrada + paso * (1 + 2.5f * i / 21f);
			float angulo = (float)(2 * Math.PI * t / waypoints_vuelta);
			Waypoint w = NuevoWaypoint("WaypointPitLane_" + i, pitlane, new Vector3((radio_circuito - 10) * (float)Math.Sin(angulo), 0, (radio_circuito - 10) * (float)Math.Cos(angulo)));
			// el ultimo es la salida del pitlane, antes de volver a la pista
			w.estamos_pitlane = i < 21;
			w.es_punto_salida_pitlane = i == 21;
			// Stop point i belongs to coches[i - 1]. For example, WaypointPitLane_1 is for Player
			// and WaypointPitLane_20 is for PlayerIA_18.
			if (i >= 1 && i <= 20)
			{
				w.es_punto_parada_pitlane = true;
				w.nombre_player_parada = coches[i - 1];
			}
			// Only the first pitlane waypoint hangs from the entry, through waypoint_pitlane, so
			// the entry's next on the lap is left untouched. Each later waypoint chains to the one
			// after it through next.
			if (anterior == vuelta[entrada]) anterior.waypoint_pitlane = w; else anterior.next = w;
			anterior = w;
		}
		// The exit links back into the lap at waypoint 21 (3 when reversed), closing the detour.
		anterior.next = vuelta[salida];
		return vuelta;
	}

	// la carretera: una caja plana con la etiqueta Carretera, su cara de arriba a la altura 0
	static void Carretera()
	{
		GameObject carretera = Objeto("Carretera", null, "Carretera");
		Collider caja = carretera.AddComponent<Collider>();
		// The box is 2 · 320 + 40 = 680 units square. That covers the 640-unit diameter of the lap
		// with 20 units to spare on each side.
		caja.size = new Vector3(2 * radio_circuito + 40, 1, 2 * radio_circuito + 40);
		carretera.transform.position = new Vector3(0, -0.5f, 0);
	}

	static GameObject PrefabCoche(bool player, PoolManager pool)
	{
		GameObject coche = Objeto(player ? "PrefabPlayer" : "PrefabIA");
		Collider colider = coche.AddComponent<Collider>();
		// The box is 2 × 1 × 4 and long along z, so its front face is at z = 2. The front ray
		// points at z = 2.5 therefore sit half a unit ahead of it.
		colider.size = new Vector3(2, 1, 4);
		Coche script = coche.AddComponent<Coche>();
		// The user's car starts with a base speed of 72, two above the AI cars' 70.
		script.velocidad_base = player ? 72 : 70;
		script.velocidad_rotacion = script.velocidad_rotacion_actual = 6;
		script.colider = colider;
		script.array_puntos_raycast_frontales = new[] { Objeto("RaycastFrontal_0", coche.transform).transform, Objeto("RaycastFrontal_1", coche.transform).transform };
		script.array_puntos_raycast_frontales[0].localPosition = new Vector3(-0.8f, 0, 2.5f);
		script.array_puntos_raycast_frontales[1].localPosition = new Vector3(0.8f, 0, 2.5f);
		// Index 1 (x = 0.8) is the right-hand point and index 0 (x = -0.8) the left-hand one. The
		// named fields reuse the same transforms held in the array.
		script.punto_raycast_frontal_derecha = script.array_puntos_raycast_frontales[1];
		script.punto_raycast_frontal_izquierda = script.array_puntos_raycast_frontales[0];
		// The lateral array only gets its two slots here, and both entries stay empty.
		script.array_puntos_raycast_laterales = new Transform[2];
		// Each helper script gets a reference back to Coche. The AI strategy shares this car's
		// Neumaticos, so the wear it reads is this car's own.
		script.script_neumaticos = coche.AddComponent<Neumaticos>();
		script.script_neumaticos.script_coche = script;
		script.script_neumaticos.array_texturas_neumaticos_hud_ia = new Texture2D[6];
		script.script_deposito_gasolina = coche.AddComponent<DepositoGasolina>();
		script.script_deposito_gasolina.script_coche = script;
		script.script_estrategia_ia = coche.AddComponent<EstrategiaIA>();
		script.script_estrategia_ia.script_neumaticos = script.script_neumaticos;
		script.script_piloto = coche.AddComponent<Piloto>();
		script.script_piloto.array_textura_iconos_pilotos_player = new Texture2D[9];
		script.script_piloto.color_hud_piloto = player ? new Color(1, 1, 0) : new Color(1, 1, 1);
		script.script_efecto_impacto = coche.AddComponent<EfectoImpacto>();
		// Both prefabs receive the same pool, so impact particles from every car come from the one
		// PoolParticulas.
		script.script_efecto_impacto.script_pool_manager = pool;
		Con<Ruedas>("Ruedas", coche.transform).script_coche = script;
		coche.AddComponent<PosicionadorAlturaIndicadorMinimap>();
		// Sound, car effects and copilot messages are added only to the user's prefab. The copilot
		// reads the same tyre and fuel scripts as the car does.
		if (player)
		{
			coche.AddComponent<SonidoCochePlayer>().script_coche_player = script;
			coche.AddComponent<EfectosCoche>();
			// el copiloto vigila el coche del usuario
			GestionadorMensajesCopiloto copiloto = coche.AddComponent<GestionadorMensajesCopiloto>();
			copiloto.script_coche_player = script;
			copiloto.script_neumaticos = script.script_neumaticos;
			copiloto.script_deposito_gasolina = script.script_deposito_gasolina;
			copiloto.array_texturas_copiloto = new Texture2D[2];
		}
		// The object returned by Motor.Prefab is what InstanciadorPlayers copies for each car on
		// the grid.
		return Motor.Prefab(coche);
	}

	static void Carrera(bool invertido)
	{
		// Race scenes name their light "Luz" rather than the default "Luz_1", and the camera is
		// renamed CamaraExterior.
		GameObject camara = Comunes("Luz");
		camara.name = "CamaraExterior";
		camara.AddComponent<SmoothFollow>();
		// The circuit must exist before the next line, which finds its container by the name
		// Waypoints in order to reverse it.
		Waypoint[] vuelta = Circuito(invertido);
		if (invertido) Con<InvertirWaypointsEscena>("InvertirWaypoints").waypoints = GameObject.Find("Waypoints");
		Carretera();
		Objeto("ParticulasLluvia").AddComponent<ParticleSystem>();
		// This engine-sound object must be created before GestionadorSonido, further down, looks
		// it up by name.
		Con<AudioSource>("SonidoMotorPlayer");

		PoolManager pool = Con<PoolManager>("PoolParticulas");
		// The particle object is built in the scene and passed through Motor.Prefab. The result
		// then gets a Reset with a lifetime of 1.
		pool.prefab_particulas_0 = Motor.Prefab(Con<ParticleSystem>("ParticulasImpacto").gameObject);
		pool.prefab_particulas_0.AddComponent<Reset>().tiempo_de_vida = 1;

		GameObject logica = Objeto("GameLogic");
		GameObject hud = Objeto("HUD");
		GameLogic juego = logica.AddComponent<GameLogic>();
		juego.HUD3DEscena = Objeto("HUD3DEscena");
		// The traffic light is a child of the HUD, and its lights LuzSemaforo_0 to LuzSemaforo_2
		// hang below it. With GestionadorSalida's default of 1 second between lights, they come on
		// at 1, 2 and 3 seconds and all go off at 4, when the start is allowed.
		juego.Semaforo = Objeto("Semaforo", hud.transform);
		InstanciadorPlayers instanciador = logica.AddComponent<InstanciadorPlayers>();
		// Both car prefabs exist before the scene runs. In its Awake, InstanciadorPlayers places
		// 20 copies in two columns behind Waypoint_0.
		instanciador.prefab_player = PrefabCoche(true, pool);
		instanciador.prefab_ia = PrefabCoche(false, pool);
		GestionadorSalida salida = logica.AddComponent<GestionadorSalida>();
		salida.array_luces_semaforo = Varios<GUITexture>("LuzSemaforo", 3, juego.Semaforo.transform);
		logica.AddComponent<ControlCronometro>();
		logica.AddComponent<ModificadorVelocidadVehiculos>();
		logica.AddComponent<RendimientoIA>().velocidad_base_coches = 66;

		ClimaCarrera clima = logica.AddComponent<ClimaCarrera>();
		clima.intensidad_luz_despejado = 1;
		clima.intensidad_luz_lluvia = 0.4f;
		clima.intensidad_luz_nublado = 0.7f;

		GUICarrera gui = logica.AddComponent<GUICarrera>();
		// The 101 wear textures allow indices 0 to 100. The per-row arrays have 4 entries,
		// matching the four PilotoListado and four PosicionListado texts.
		gui.array_texturas_desgaste_neumaticos = new Texture2D[101];
		gui.array_texturas_tiempo_meteorologico = new Texture2D[3];
		gui.array_texturas_neumaticos = new Texture2D[6];
		gui.array_guitext_pilotos = Varios<GUIText>("PilotoListado", 4, hud.transform);
		gui.array_guitext_posiciones = Varios<GUIText>("PosicionListado", 4, hud.transform);
		gui.array_guitextures_desgaste_neumaticos = new GUITexture[4];
		gui.array_guitextures_colores_pilotos = new GUITexture[4];
		gui.array_guitextures_neumaticos = new GUITexture[4];
		gui.array_guitextures_icono_coche = new GUITexture[4];
		gui.array_guitextures_fondos = new GUITexture[4];
		gui.barra_estado_deposito_gasolina = Con<GUITexture>("BarraGasolina", hud.transform);
		// The fuel bar is 100 by 10 pixels at (20, 20). The same object is reused by
		// PosicionadorHUDPlayer below.
		gui.barra_estado_deposito_gasolina.pixelInset = new Rect(20, 20, 100, 10);
		Con<GUITexture>("IconoHUDPlayer", hud.transform);

		// botones del usuario
		GameObject botones = Objeto("Botones", hud.transform);
		ControlCocheUsuario control = logica.AddComponent<ControlCocheUsuario>();
		control.boton_carril_izquierda = Con<GUITexture>("BotonCarrilIzquierda", botones.transform);
		control.boton_carril_derecha = Con<GUITexture>("BotonCarrilDerecha", botones.transform);
		control.boton_boxes = Con<GUITexture>("BotonBoxes", botones.transform);
		GestionadorEstadoEscena estado = logica.AddComponent<GestionadorEstadoEscena>();
		estado.boton_pausa = Con<GUITexture>("Pausa", botones.transform);
		estado.boton_velocidad_0 = Con<GUITexture>("x1", botones.transform);
		estado.boton_velocidad_1 = Con<GUITexture>("x2", botones.transform);
		estado.boton_velocidad_2 = Con<GUITexture>("x3", botones.transform);
		// The array holds a single entry, the engine sound found by name. Muting the effects
		// therefore mutes just that source.
		logica.AddComponent<GestionadorSonido>().array_efectos_sonido = new[] { GameObject.Find("SonidoMotorPlayer").audio };
		ControlCamara control_camara = logica.AddComponent<ControlCamara>();
		control_camara.boton_cambio_camara = Con<GUITexture>("BotonCamara", botones.transform);
		// There are four camera distances, 4, 8, 14 and 20, from closest to farthest.
		control_camara.distancia_cam_0 = 4; control_camara.distancia_cam_1 = 8;
		control_camara.distancia_cam_2 = 14; control_camara.distancia_cam_3 = 20;

		// el menu de estrategia del pitstop
		GameObject menu = Objeto("MenuEstrategia", hud.transform);
		MenuEstrategia estrategia = logica.AddComponent<MenuEstrategia>();
		estrategia.menu_estrategia = menu;
		estrategia.botones = botones;
		estrategia.semaforo_salida = juego.Semaforo;
		// The menu has 6 tyre buttons, 3 driving buttons and 3 setup buttons. The panel positioner
		// is handed this same tyre array object, not a new one.
		estrategia.array_fondos_base_neumaticos = Varios<GUITexture>("Neumatico", 6, menu.transform);
		estrategia.array_botones_conduccion = Varios<GUITexture>("Conduccion", 3, menu.transform);
		estrategia.array_botones_reglajes = Varios<GUITexture>("Reglajes", 3, menu.transform);
		estrategia.boton_aceptar = Con<GUITexture>("Aceptar", menu.transform);
		estrategia.boton_estrategia = Con<GUITexture>("Estrategia", hud.transform);
		estrategia.color_seleccion = new Color(1, 1, 0, 0.5f);
		PosicionadorPanelMenuEstrategia panel_estrategia = menu.AddComponent<PosicionadorPanelMenuEstrategia>();
		panel_estrategia.array_neumaticos = new GUITexture[6];
		panel_estrategia.array_botones_neumaticos = estrategia.array_fondos_base_neumaticos;
		panel_estrategia.array_fondos_texto_neumaticos = new GUITexture[6];
		// los textos se ponen al empezar la carrera: el del boton Estrategia en el HUD, los demas en el menu
		TextoEscenasJugables textos = hud.AddComponent<TextoEscenasJugables>();
		// The Strategy button text is assigned first, so the loop below skips it and it stays
		// under the HUD.
		textos.guitext_boton_estrategia = estrategia.guitext_boton_estrategia = Con<GUIText>("TextoEstrategia", hud.transform);
		// Every public field of TextoEscenasJugables that is still null gets a new GUIText named
		// after the field, under MenuEstrategia. Any field added to that script therefore gets its
		// text object here.
		foreach (FieldInfo campo in typeof(TextoEscenasJugables).GetFields())
			if (campo.GetValue(textos) == null) campo.SetValue(textos, Con<GUIText>(campo.Name, menu.transform));

		IndicadorProgresoCambioRuedas indicador = Con<IndicadorProgresoCambioRuedas>("IndicadorProgresoCambioNeumaticos", hud.transform);
		// The 101 progress textures allow indices 0 to 100.
		indicador.array_texturas_progreso = new Texture2D[101];

		// posicionadores del HUD
		GestionadorHUDPlayer avisos = hud.AddComponent<GestionadorHUDPlayer>();
		PosicionadorHUDPlayer hud_player = hud.AddComponent<PosicionadorHUDPlayer>();
		// Each icon is one object shared by the warnings manager and the HUD positioner. The speed
		// text is shared with GUICarrera in the same way.
		hud_player.icono_atencion = avisos.icono_atencion = Con<GUITexture>("IconoAtencion", hud.transform);
		hud_player.icono_gasolina = avisos.icono_gasolina = Con<GUITexture>("IconoGasolina", hud.transform);
		hud_player.icono_neumaticos = avisos.icono_neumatico = Con<GUITexture>("IconoNeumaticos", hud.transform);
		hud_player.barra_gasolina = gui.barra_estado_deposito_gasolina;
		hud_player.guitext_velocidad_player = gui.hud_velocidad_player = Con<GUIText>("VelocidadPlayer", hud.transform);
		hud.AddComponent<PosicionadorHUDEstrategiaPlayer>();
		hud.AddComponent<PosicionadorHUDParadasIA>();
		// The side-list positioner gets the same four-slot background array as GUICarrera.
		hud.AddComponent<PosicionadorListadoLateralPlayers>().array_fondos_listado = gui.array_guitextures_fondos;
		hud.AddComponent<PosicionadorPanelMensajesCopiloto>();
		Con<LineaEntreObjetoYHUD>("LineaPlayer", hud.transform).gameObject.AddComponent<GUITexture>();
	}

	// las herramientas para construir circuitos, sobre el mismo circuito
	static void CreadorCircuito()
	{
		GameObject camara = Comunes();
		camara.AddComponent<SmoothFollow>();
		// a esta altura se ven el ovalo entero y el terreno de al lado
		camara.transform.position = new Vector3(0, 2.5f * radio_circuito, 0);
		// A rotation of 90 degrees about x makes the camera look straight down from 2.5 · 320 =
		// 800 units above the origin.
		camara.transform.rotation = Quaternion.Euler(90, 0, 0);
		// This scene always uses the normal direction, so the pitlane runs from waypoint 17 to
		// waypoint 21.
		Waypoint[] vuelta = Circuito(false);
		Carretera();
		// Checkpoint markers go on the 24 lap waypoints, not on the pitlane ones.
		foreach (Waypoint w in vuelta) w.gameObject.AddComponent<IndicadorCheckPoint>();
		CreadorWaypoints creador = Con<CreadorWaypoints>("CreadorWaypoints");
		Waypoint prefab = Con<Waypoint>("PrefabWaypoint");
		prefab.gameObject.AddComponent<EliminarEsferaWaypoint>();
		Objeto("Sphere", prefab.transform);
		creador.prefab_waypoint = Motor.Prefab(prefab.gameObject);
		creador.contenedor_waypoints = Objeto("WaypointsNuevos");
		creador.script_camara = camara.GetComponent<SmoothFollow>();

		// un cubo en cada carril de cada waypoint
		PruebaCarriles carriles = Con<PruebaCarriles>("PruebaCarriles");
		// The test gets all 24 lap waypoints as objects, plus a cube prefab to place on each lane.
		carriles.array_waypoints = Array.ConvertAll(vuelta, w => w.gameObject);
		carriles.cubo = Motor.Prefab(Objeto("Cubo"));

		// los rayos de delante de un coche de prueba, frente a un obstaculo
		RayCastPrueba rayos = Con<RayCastPrueba>("CochePrueba");
		// The car is at z = -30, so its rays start at x = -1 and x = 1, z = -27.5. The obstacle is
		// 4 wide at z = -20 and spans x -2 to 2, so both rays meet its near face at z = -20.5, 7
		// units ahead.
		rayos.transform.position = new Vector3(0, 0.5f, -30);
		rayos.array_puntos_raycast_frontales = new[] { Objeto("RayoIzquierdo", rayos.transform).transform, Objeto("RayoDerecho", rayos.transform).transform };
		rayos.array_puntos_raycast_frontales[0].localPosition = new Vector3(-1, 0, 2.5f);
		rayos.array_puntos_raycast_frontales[1].localPosition = new Vector3(1, 0, 2.5f);
		Collider obstaculo = Con<Collider>("Obstaculo");
		obstaculo.size = new Vector3(4, 1, 1);
		obstaculo.transform.position = new Vector3(0, 0.5f, -20);

		// el terreno con sus arboles
		GameObject terreno = Objeto("Terreno", null, "Terreno");
		terreno.AddComponent<Terrain>();
		terreno.AddComponent<Collider>().size = new Vector3(100, 1, 100);
		// The terrain box is 100 square and 1 thick, centred at x = 440. It spans x 390 to 490, 50
		// units beyond the road's edge at 340, and its top is at y = 5.
		terreno.transform.position = new Vector3(radio_circuito + 120, 4.5f, 0);
		ConfiguracionTerrain configuracion = terreno.AddComponent<ConfiguracionTerrain>();
		configuracion.basemap_distancia = 500;
		configuracion.pixel_error = 5;
		GestionadorGrupoArboles grupo = Con<GestionadorGrupoArboles>("Arboles");
		grupo.array_script_posicionador_arbol = new PosicionadorAlturaArbol[2];
		for (int i = 0; i < 2; i++)
		{
			grupo.array_script_posicionador_arbol[i] = Con<PosicionadorAlturaArbol>("Arbol_" + i, grupo.transform);
			// The trees stand at x = 430 and x = 450, z = 10, both over the terrain box, starting
			// at height 0.
			grupo.array_script_posicionador_arbol[i].transform.position = new Vector3(radio_circuito + 110 + 20 * i, 0, 10);
		}
	}
}
