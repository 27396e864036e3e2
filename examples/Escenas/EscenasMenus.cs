// Escenas de los menus (parte de la tabla de escenas del anfitrion).
using System;
using UnityEngine;

public static partial class Escenas
{
	/// <summary>
	/// Registers the menu scenes. Three small scenes are built inline by lambdas that call Comunes
	/// and add a single component on a root object; none of the three calls EscenarioMenus.
	/// </summary>
	static void RegistrarMenus()
	{
		Motor.RegistrarEscena("EscenaIntermedia", () => { Comunes(); Con<EscenaIntermediaIntersticial>("EscenaIntermedia"); });
		Motor.RegistrarEscena("EscenaIdiomas", () => { Comunes(); Con<TextoEscenaIdiomas>("GUIEscena"); });
		Motor.RegistrarEscena("EscenaPatrocinadores", Patrocinadores);
		Motor.RegistrarEscena("EscenaCampeonato", Campeonato);
		Motor.RegistrarEscena("EscenaDesarrolloCoche", DesarrolloCoche);
		Motor.RegistrarEscena("EscenaConfiguracionManager", ConfiguracionManager);
		Motor.RegistrarEscena("EscenaPreviaPartida", PreviaPartida);
		Motor.RegistrarEscena("EscenaClasificacion", Clasificacion);
		Motor.RegistrarEscena("EscenaPruebasEscenasJugables", PruebasEscenasJugables);
		Motor.RegistrarEscena("EscenaTrofeos", Trofeos);
		Motor.RegistrarEscena("EscenaResultadoCampeonato", () => { Comunes(); Con<TextoEscenaResultadoCampeonato>("GUIEscena"); });
	}

	// la barra superior de los menus con el dinero
	static HUDDineroBarraSuperior BarraSuperior(Transform gui)
	{
		// Creates the bar positioner under the given transform and adds the money HUD to that same
		// object. The HUD is returned so callers can pass it on. Callers that discard it still get
		// a HUD, which at Start writes the stored money into its label.
		PosicionadorBarraSuperiorMenus barra = Con<PosicionadorBarraSuperiorMenus>("BarraSuperior", gui);
		return barra.gameObject.AddComponent<HUDDineroBarraSuperior>();
	}

	/// <summary>
	/// Builds the sponsors scene: a text component on gui with nine-slot and three-slot arrays, a
	/// separate selection object with nine slots per array, the two sponsor panels and the
	/// information panel.
	/// </summary>
	static void Patrocinadores()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		BarraSuperior(gui.transform);
		TextoEscenaPatrocinadores textos = gui.AddComponent<TextoEscenaPatrocinadores>();
		textos.array_guitext_nombres_patrocinadores = new GUIText[9];
		textos.array_guitext_recompensas_0_patrocinadores = new GUIText[9];
		textos.array_guitext_recompensas_1_patrocinadores = new GUIText[9];
		textos.array_guitext_recompensas_2_patrocinadores = new GUIText[9];
		// From here on, the gui text arrays have three slots instead of nine.
		textos.array_guitext_botones_contratar_patrocinadores = new GUIText[3];
		textos.array_guitext_nombres_sin_patrocinadores = new GUIText[3];
		textos.array_guitext_recompensas_0_sin_patrocinadores = new GUIText[3];
		textos.array_guitext_recompensas_1_sin_patrocinadores = new GUIText[3];
		textos.array_guitext_recompensas_2_sin_patrocinadores = new GUIText[3];
		// los patrocinadores que se pueden contratar
		TextoEscenaSeleccionPatrocinador seleccion = Con<TextoEscenaSeleccionPatrocinador>("SeleccionPatrocinador", gui.transform);
		seleccion.array_guitext_nombres_patrocinadores = new GUIText[9];
		seleccion.array_guitext_recompensas_0_patrocinadores = new GUIText[9];
		seleccion.array_guitext_recompensas_1_patrocinadores = new GUIText[9];
		seleccion.array_guitext_recompensas_2_patrocinadores = new GUIText[9];
		seleccion.array_guitext_coste_contratacion_patrocinadores = new GUIText[9];
		seleccion.array_guitext_botones_contratar_patrocinadores = new GUIText[9];
		Con<PosicionadorPanelPatrocinador>("PanelPatrocinador", gui.transform);
		Con<PosicionadorPanelPatrocinadorDisponible>("PanelPatrocinadorDisponible", gui.transform);
		// Built last. Only the selection component receives the panel's insufficient-money and
		// close labels.
		LogicaPanelInformacion panel = PanelInformacion(gui);
		seleccion.guitext_informacion_dinero_insuficiente = panel.texto_informacion_dinero_insuficiente;
		seleccion.guitext_boton_cerrar_panel = panel.script_posicionador_panel_informacion.texto_boton_cerrar;
	}

	/// <summary>
	/// Builds the championship scene. The panel arrays and the map icon array all have 16 slots,
	/// and the user button array has 4.
	/// </summary>
	static void Campeonato()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		BarraSuperior(gui.transform);
		gui.AddComponent<PosicionadorMenuEscenaCampeonato>();
		PosicionadorPanelesEscenaCampeonato paneles = gui.AddComponent<PosicionadorPanelesEscenaCampeonato>();
		paneles.array_iconos_completado = new GUITexture[16];
		paneles.array_botones_info = new GUITexture[16];
		paneles.array_textos_etapas = new GUIText[16];
		gui.AddComponent<Posicionador_Y_IconosMapaUSA>().array_iconos_mapa = new GUITexture[16];
		gui.AddComponent<PosicionadorBotonesUsuario>().array_botones = new GUITexture[4];
		gui.AddComponent<PosicionadorPanelSuperiorJuego>();
		// The panel is created, but its component is not kept.
		PanelInformacion(gui);
	}

	/// <summary>
	/// Builds the car development scene: six gear-change info texts, four slots per HUD array and
	/// summary background, and eight carousel indicators for eight upgrade panels.
	/// </summary>
	static void DesarrolloCoche()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		BarraSuperior(gui.transform);
		TextoEscenaDesarrolloCoche textos = gui.AddComponent<TextoEscenaDesarrolloCoche>();
		textos.guitext_info_cambio_de_marcha = new GUIText[6];
		PosicionadorHUDDesarrolloCoche hud = gui.AddComponent<PosicionadorHUDDesarrolloCoche>();
		hud.fondo_botones_izquierda = new GUITexture[4];
		hud.fondo_botones_derecha = new GUITexture[4];
		hud.fondos_estado_coche = new GUITexture[4];
		hud.fondos_barras = new GUITexture[4];
		gui.AddComponent<PosicionadorPanelResumenGlobalCoche>().array_fondos_parametros = new GUITexture[4];
		gui.AddComponent<PosicionadorIndicadoresCarousel>().array_indicadores = new GUITexture[8];
		// The upgrade panels are not kept. Their count, 8, matches the indicator array above.
		for (int i = 0; i < 8; i++) Con<PosicionadorPanelCarrouselMejoraCoche>("PanelMejora_" + i, gui.transform);
		// The panel's three labels go to the text component: scene info, insufficient money and
		// close text.
		LogicaPanelInformacion panel = PanelInformacion(gui);
		textos.guitext_informacion_escena = panel.texto_informacion_escena;
		textos.guitext_informacion_dinero_insuficiente = panel.texto_informacion_dinero_insuficiente;
		textos.guitext_boton_cerrar_panel = panel.script_posicionador_panel_informacion.texto_boton_cerrar;
	}

	// los tres paneles de ajustes del coche: marchas, suspension y frenos
	static void ConfiguracionManager()
	{
		// Unlike most menu scenes, this one does not call EscenarioMenus.
		Comunes();
		GameObject gui = Objeto("GUIEscena");
		BarraSuperior(gui.transform);
		// The last argument is the bar count: gears and suspension get 6 each, and brakes get 3.
		PanelAjustes(gui, "Marchas", TipoPanelConfiguracionCoche.reglajes_marchas, 6);
		PanelAjustes(gui, "Suspension", TipoPanelConfiguracionCoche.ajustes_suspension, 6);
		PanelAjustes(gui, "Frenos", TipoPanelConfiguracionCoche.ajustes_frenos, 3);
		PanelInformacion(gui);
	}

	/// <summary>
	/// Builds one settings panel. The barras value sizes every per-bar array, so brakes with 3 get
	/// three bars, three plus buttons, three minus buttons and three value texts. The name suffix
	/// keeps children apart, as in BarraFrenos and MasFrenos.
	/// </summary>
	static void PanelAjustes(GameObject gui, string nombre, TipoPanelConfiguracionCoche tipo, int barras)
	{
		GameObject panel = Objeto("Panel" + nombre, gui.transform);
		GestionadorPanelAjustesCoche ajustes = panel.AddComponent<GestionadorPanelAjustesCoche>();
		ajustes.tipo_panel_configuracion = tipo;
		ajustes.fondo_barra = Con<GUITexture>("FondoBarra" + nombre, panel.transform);
		// The bar background is 300 by 20 pixels, placed at the panel origin.
		ajustes.fondo_barra.pixelInset = new Rect(0, 0, 300, 20);
		ajustes.array_barras_ajustes = Varios<GUITexture>("Barra" + nombre, barras, panel.transform);
		ajustes.array_botones_aumentar_barras_ajustes = Varios<GUITexture>("Mas" + nombre, barras, panel.transform);
		ajustes.array_botones_disminuir_barras_ajustes = Varios<GUITexture>("Menos" + nombre, barras, panel.transform);
		ajustes.array_valores_texto = Varios<GUIText>("Valor" + nombre, barras, panel.transform);
		PosicionadorPanelAjustesCoche posicionador = panel.AddComponent<PosicionadorPanelAjustesCoche>();
		// The positioner shares the bar and value arrays with the settings manager by reference.
		// Its info texts get a new array of the same length.
		posicionador.array_fondos_barras = ajustes.array_barras_ajustes;
		posicionador.array_textos_valor = ajustes.array_valores_texto;
		posicionador.array_textos_info = new GUIText[barras];
	}

	/// <summary>
	/// Builds the pre-race scene: gui, a manager object holding the weather, strategy and tyre
	/// components, and a strategy menu object at the root.
	/// </summary>
	static void PreviaPartida()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		GameObject gestor = Objeto("GestionadorEscena");
		ClimaCarreraPrevia clima = gestor.AddComponent<ClimaCarreraPrevia>();
		clima.array_texturas_tiempo_meteorologico = new Texture2D[3];
		TextoEscenaPreviaPartida textos = gui.AddComponent<TextoEscenaPreviaPartida>();
		GameObject menu = Objeto("MenuEstrategia");
		MenuEstrategiaPrevia estrategia = gestor.AddComponent<MenuEstrategiaPrevia>();
		estrategia.menu_estrategia = menu;
		estrategia.gui_escena = gui;
		// The six tyre backgrounds match the six tyre textures; the driving and setup button
		// arrays have three each.
		estrategia.array_fondos_base_neumaticos = Varios<GUITexture>("Neumatico", 6, menu.transform);
		estrategia.array_botones_conduccion = Varios<GUITexture>("Conduccion", 3, menu.transform);
		estrategia.array_botones_reglajes = Varios<GUITexture>("Reglajes", 3, menu.transform);
		estrategia.boton_aceptar = Con<GUITexture>("Aceptar", menu.transform);
		// The strategy button is created under gui, while the other strategy buttons are created
		// under the menu object.
		estrategia.boton_estrategia = Con<GUITexture>("Estrategia", gui.transform);
		estrategia.array_texturas_neumaticos = new Texture2D[6];
		// The colour is RGBA with full red and green, no blue and half alpha, which gives a
		// semi-transparent yellow.
		estrategia.color_seleccion = new Color(1, 1, 0, 0.5f);
		estrategia.script_texto_escena = textos;
		// The tyre manager sits on the same manager object as the strategy component and shares
		// the same text component.
		GestionadorNeumaticosPreviosCarrera neumaticos = gestor.AddComponent<GestionadorNeumaticosPreviosCarrera>();
		neumaticos.script_menu_estrategia_previa = estrategia;
		neumaticos.script_texto_escena = textos;
		gui.AddComponent<PosicionadorPanelEscenaPrevia>().array_textos_etapas = new GUIText[16];
		LogicaPanelInformacion panel = PanelInformacion(gui);
		textos.guitext_informacion_escena = panel.texto_informacion_escena;
		textos.guitext_boton_cerrar_panel = panel.script_posicionador_panel_informacion.texto_boton_cerrar;
	}

	/// <summary>
	/// Builds the classification scene with only a listing logic and its text component on gui.
	/// </summary>
	static void Clasificacion()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		gui.AddComponent<LogicaListadoClasificacion>();
		gui.AddComponent<TextoEscenaClasificacion>();
	}

	// las 32 etapas jugables: cada circuito en los dos sentidos
	static void PruebasEscenasJugables()
	{
		Comunes();
		GameObject gui = Objeto("GUIEscena");
		LogicaPruebasEscenasJugables logica = gui.AddComponent<LogicaPruebasEscenasJugables>();
		logica.array_botones_etapa = new GUITexture[32];
		// Each name is Etapa_ followed by i / 2, plus _1 when i is odd. For example, i = 0 gives
		// Etapa_0, i = 1 gives Etapa_0_1 and i = 5 gives Etapa_2_1.
		for (int i = 0; i < 32; i++) logica.array_botones_etapa[i] = Con<GUITexture>("Etapa_" + (i / 2) + (i % 2 == 1 ? "_1" : ""), gui.transform);
		logica.boton_menu_principal = Con<GUITexture>("Menu Principal", gui.transform);
	}

	/// <summary>
	/// Builds the trophy scene. One car transform at (10, 0, 10) is shared by the trophy
	/// orientation and crowd rotation components, and the trophy point gets distance 5.
	/// </summary>
	static void Trofeos()
	{
		Comunes();
		GameObject gui = Objeto("GUIEscena");
		gui.AddComponent<TextoEscenaTrofeos>();
		Transform coche = Objeto("Coche").transform;
		coche.position = new Vector3(10, 0, 10);
		Con<OrientarTrofeos>("Trofeos").coche = coche;
		Con<PosicionadorPuntoTrofeo>("PuntoTrofeo").distancia = 5;
		Con<RotacionGente>("Gente").obj = coche;
	}
}
