// Escenas de la contratacion, los resultados, los logros y el desarrollo del equipo (parte de la tabla).
using System;
using UnityEngine;

public static partial class Escenas
{
	// coste de contratar a cada uno de los 9 pilotos
	static readonly int[] costes_pilotos = { 5000, 8000, 12000, 20000, 30000, 45000, 60000, 80000, 100000 };

	/// <summary>
	/// Adds the four team scenes to the host's scene table. Each scene-name string is passed
	/// together with its builder method, so the strings and the method references must stay paired.
	/// </summary>
	static void RegistrarEquipo()
	{
		Motor.RegistrarEscena("EscenaPersonal", Personal);
		Motor.RegistrarEscena("EscenaResultadoPartida", ResultadoPartida);
		Motor.RegistrarEscena("EscenaLogros", Logros);
		Motor.RegistrarEscena("EscenaDesarrolloEquipo", DesarrolloEquipo);
	}

	/// <summary>
	/// Builds the hiring scene: nine pilot cards on a three-page carousel, a confirmation panel for
	/// each pilot, a hired-pilot panel for each pilot, and the text component wired to them. The
	/// loop and every per-pilot array use the literal 9, which matches the nine prices in
	/// costes_pilotos, so adding a pilot means changing both.
	/// </summary>
	static void Personal()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		GameObject barra_superior = Objeto("BarraSuperior", gui.transform);
		// The money HUD is nested under the BarraSuperior object rather than directly under gui.
		// It is kept in a variable because every confirmation panel receives it below.
		HUDDineroBarraSuperior dinero = BarraSuperior(barra_superior.transform);
		GameObject barra_inferior = Objeto("BarraInferior", gui.transform);
		// Built before the loop because every confirmation panel keeps a reference to this
		// information panel and to its component.
		LogicaPanelInformacion panel = PanelInformacion(gui);

		LogicaEscenasMenusContratacion logica = gui.AddComponent<LogicaEscenasMenusContratacion>();
		// The logic component gets the same cost array object, so it sees the same nine prices the
		// confirmation panels copy out by index.
		logica.costes_contratacion = costes_pilotos;
		logica.boton_menu_principal = Con<GUITexture>("Menu Principal", barra_inferior.transform);
		logica.barra_superior = barra_superior;
		logica.barra_inferior = barra_inferior;
		logica.paneles_elementos_carrousel = Objeto("PanelesCarrousel", gui.transform);
		logica.panel_elemento_activo_actual = Objeto("PanelContratado", gui.transform);
		// These three arrays are filled slot by slot in the loop below, where index i is pilot i
		// in all of them.
		logica.array_botones_contratar = new GUITexture[9];
		logica.array_paneles_validacion = new GameObject[9];
		logica.array_panales_elemento_contratado = new GameObject[9];

		GestionCarrouselContratacion carrousel = gui.AddComponent<GestionCarrouselContratacion>();
		carrousel.array_scripts_posicionadores_panel_menu = new PosicionadorPanelCarrouselContratacion[9];
		// Three indicators, one per page: nine cards at three per page give pages 0 to 2.
		carrousel.array_indicadores_carrousel = Varios<GUITexture>("Indicador", 3, logica.paneles_elementos_carrousel.transform);
		carrousel.zona_touch_carrousel = Con<GUITexture>("ZonaTouch", logica.paneles_elementos_carrousel.transform);
		// The touch area is sized to the whole screen using pixel sizes read once, when the scene
		// is built.
		carrousel.zona_touch_carrousel.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
		carrousel.boton_derecha = Con<GUITexture>("FlechaDerecha", logica.paneles_elementos_carrousel.transform);
		carrousel.boton_izquierda = Con<GUITexture>("FlechaIzquierda", logica.paneles_elementos_carrousel.transform);

		for (int i = 0; i < 9; i++)
		{
			// la tarjeta del carrousel, tres por pagina, con su boton de contratar
			PosicionadorPanelCarrouselContratacion tarjeta = Con<PosicionadorPanelCarrouselContratacion>("TarjetaPiloto_" + i, logica.paneles_elementos_carrousel.transform);
			// Integer division assigns the page: cards 0-2 go on page 0, 3-5 on page 1 and 6-8 on
			// page 2. For example, card 7 gives 7 / 3 = 2.
			tarjeta.grupo_panel = i / 3;
			// The chained assignment stores one GUITexture both as the card's hire button and in
			// the logic's button array at index i.
			tarjeta.fondo_boton_contratar = logica.array_botones_contratar[i] = Con<GUITexture>("Contratar_" + i, tarjeta.transform);
			carrousel.array_scripts_posicionadores_panel_menu[i] = tarjeta;

			// el panel que confirma la contratacion
			GameObject validacion = Objeto("PanelValidacion_" + i, gui.transform);
			LogicaPanelValidacion confirmar = validacion.AddComponent<LogicaPanelValidacion>();
			// Each confirmation panel keeps its pilot's price by index. For example, pilot 4 costs
			// 30000.
			confirmar.coste_contratacion = costes_pilotos[i];
			confirmar.boton_contratar = Con<GUITexture>("Confirmar_" + i, validacion.transform);
			confirmar.boton_cancelar = Con<GUITexture>("Cancelar_" + i, validacion.transform);
			confirmar.panel_informacion = panel.gameObject;
			confirmar.script_logica_panel_informacion = panel;
			// Every confirmation panel gets the same money HUD, information panel and hiring logic
			// as the other eight.
			confirmar.script_hud_dinero = dinero;
			confirmar.script_menu_contratacion = logica;
			PosicionadorPanelValidacion posicionador = validacion.AddComponent<PosicionadorPanelValidacion>();
			// The array order is background, confirm button, cancel button. The last two are the
			// same objects held by the confirmation component.
			posicionador.array_guitextures_panel = new[] { Con<GUITexture>("FondoValidacion_" + i, validacion.transform), confirmar.boton_contratar, confirmar.boton_cancelar };
			posicionador.array_guitexts_panel = new[] { Con<GUIText>("TextoCoste_" + i, validacion.transform) };
			posicionador.script_menu_contratacion = logica;
			// Gives the confirmation component the positioner that was added to the same panel
			// object.
			confirmar.script_posicionador_panel_validacion = posicionador;
			logica.array_paneles_validacion[i] = validacion;

			// el panel del piloto contratado
			logica.array_panales_elemento_contratado[i] = Con<PosicionadorPanelContratado>("PilotoContratado_" + i, logica.panel_elemento_activo_actual.transform).gameObject;
		}

		// Created after the loop because its arrays are filled from objects the loop made.
		TextoEscenaPersonal textos = gui.AddComponent<TextoEscenaPersonal>();
		textos.script_logica_menu_contratacion = logica;
		// The insufficient-money and close-button labels come from the shared information panel,
		// not from this scene's own objects.
		textos.guitext_informacion_dinero_insuficiente = panel.texto_informacion_dinero_insuficiente;
		textos.guitext_boton_cerrar_panel = panel.script_posicionador_panel_informacion.texto_boton_cerrar;
		textos.array_parametro_coste_validacion = new GUIText[9];
		// Reads back each confirmation panel's cost label through its PosicionadorPanelValidacion.
		// This depends on the loop having added that component and placed the cost text at index
		// 0.
		for (int i = 0; i < 9; i++) textos.array_parametro_coste_validacion[i] = logica.array_paneles_validacion[i].GetComponent<PosicionadorPanelValidacion>().array_guitexts_panel[0];
		textos.array_guitext_texto_barra_0_contratado = new GUIText[9];
		textos.array_guitext_texto_barra_1_contratado = new GUIText[9];
		textos.array_guitext_texto_barra_2_contratado = new GUIText[9];
		textos.array_parametro_especial_contratado = new GUIText[9];
		textos.array_guitext_mejora_0_contratado = new GUIText[9];
		textos.array_guitext_mejora_1_contratado = new GUIText[9];
		textos.array_guitext_mejora_2_contratado = new GUIText[9];
		textos.array_guitext_mejora_3_contratado = new GUIText[9];
		textos.array_guitext_texto_barra_0_carrousel = new GUIText[9];
		textos.array_guitext_texto_barra_1_carrousel = new GUIText[9];
		textos.array_guitext_texto_barra_2_carrousel = new GUIText[9];
		textos.array_guitext_boton_contratar_carrousel = new GUIText[9];
		textos.array_guitext_texto_barra_0_validacion = new GUIText[9];
		textos.array_guitext_texto_barra_1_validacion = new GUIText[9];
		textos.array_guitext_texto_barra_2_validacion = new GUIText[9];
		textos.array_parametro_especial_validacion = new GUIText[9];
		textos.array_guitext_mejora_0_validacion = new GUIText[9];
		textos.array_guitext_mejora_1_validacion = new GUIText[9];
		textos.array_guitext_mejora_2_validacion = new GUIText[9];
		textos.array_guitext_mejora_3_validacion = new GUIText[9];
		textos.array_guitext_boton_contratar_validacion = new GUIText[9];
		textos.array_guitext_boton_cancelar_validacion = new GUIText[9];
		// The indicator positioner gets the same array object the carousel holds, so both act on
		// the same three indicators.
		gui.AddComponent<PosicionadorIndicadoresCarousel>().array_indicadores = carrousel.array_indicadores_carrousel;
	}

	/// <summary>
	/// Builds the race result scene: a money HUD, a list of 20 result rows that all start inactive,
	/// the achievement message objects, and an information panel that is made inactive.
	/// </summary>
	static void ResultadoPartida()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		// Here the money bar hangs directly under gui, unlike in the hiring scene. The HUD is
		// handed to the listing.
		HUDDineroBarraSuperior dinero = BarraSuperior(gui.transform);
		ListadoResultados listado = gui.AddComponent<ListadoResultados>();
		listado.retardo = 0.2f;
		listado.script_hud_dinero = dinero;
		listado.array_lista_elementos = new GUITexture[20];
		for (int i = 0; i < 20; i++)
		{
			listado.array_lista_elementos[i] = Con<GUITexture>("FilaResultado_" + i, gui.transform);
			// Each row starts inactive, so no row is shown at load.
			listado.array_lista_elementos[i].gameObject.SetActive(false);
		}
		// The positioner receives the listing's row array itself, not a copy of it.
		gui.AddComponent<PosicionadorListaResultadosEtapa>().array_fondos_listado = listado.array_lista_elementos;
		gui.AddComponent<TextoEscenaResultadoPartida>();
		// The message handler and the achievement tracker are created without a gui parent. The
		// tracker receives the handler, which has 40 texture slots.
		GestionadorMensajesLogros mensajes = Con<GestionadorMensajesLogros>("MensajesLogros");
		mensajes.array_texturas_logros = new Texture2D[40];
		Con<GestionLogrosDesbloqueados>("Logros").script_gestionador_mensajes_logros = mensajes;
		// el panel de informacion esta cerrado en esta escena: el listado esconde su boton "i"
		LogicaPanelInformacion panel = PanelInformacion(gui);
		// Deactivating the panel's object leaves its fields readable, so the listing still gets
		// the panel's info button on the next line.
		panel.gameObject.SetActive(false);
		listado.boton_informacion = panel.boton_informacion;
	}

	/// <summary>
	/// Builds the achievements scene: 24 cards on a carousel of three pages of eight, plus an
	/// unlock checker and a text component that share each card's icon and title.
	/// </summary>
	static void Logros()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		GestionCarrouselLogros carrousel = gui.AddComponent<GestionCarrouselLogros>();
		carrousel.array_scripts_posicionadores_paneles_logros = new PosicionadorPanelesLogros[24];
		carrousel.array_indicadores_carrousel = Varios<GUITexture>("Indicador", 3, gui.transform);
		carrousel.zona_touch_carrousel = Con<GUITexture>("ZonaTouch", gui.transform);
		carrousel.zona_touch_carrousel.pixelInset = new Rect(0, 0, Screen.width, Screen.height);
		carrousel.boton_derecha = Con<GUITexture>("FlechaDerecha", gui.transform);
		carrousel.boton_izquierda = Con<GUITexture>("FlechaIzquierda", gui.transform);
		ComprobadorLogrosDesbloqueados comprobador = gui.AddComponent<ComprobadorLogrosDesbloqueados>();
		comprobador.array_guitextures_logros = new GUITexture[24];
		comprobador.array_texturas_logros = new Texture2D[24];
		TextoEscenaLogros textos = gui.AddComponent<TextoEscenaLogros>();
		textos.array_titulos_logros = new GUIText[24];
		for (int i = 0; i < 24; i++)
		{
			// ocho tarjetas por pagina
			PosicionadorPanelesLogros tarjeta = Con<PosicionadorPanelesLogros>("TarjetaLogro_" + i, gui.transform);
			// Integer division assigns the page: cards 0-7 go on page 0, 8-15 on page 1 and 16-23
			// on page 2.
			tarjeta.grupo_panel = i / 8;
			tarjeta.fondo_panel = Con<GUITexture>("FondoLogro_" + i, tarjeta.transform);
			// The x position repeats on every page because i % 8 is the slot within the page. For
			// example, card 9 sits at x = 100 + 100 * 1 = 200, the same x as card 1. The y
			// position is fixed at 300, and each card is 90 by 90.
			tarjeta.fondo_panel.pixelInset = new Rect(100 + 100 * (i % 8), 300, 90, 90);
			comprobador.array_guitextures_logros[i] = tarjeta.icono_logro = Con<GUITexture>("IconoLogro_" + i, tarjeta.transform);
			textos.array_titulos_logros[i] = tarjeta.texto_titulo_logro = Con<GUIText>("TituloLogro_" + i, tarjeta.transform);
			carrousel.array_scripts_posicionadores_paneles_logros[i] = tarjeta;
		}
		PosicionadorMenuEscenaLogros menu = gui.AddComponent<PosicionadorMenuEscenaLogros>();
		// The menu positioner receives the checker's icon array itself, so it holds the 24 icons,
		// not the card backgrounds.
		menu.array_paneles_logros = comprobador.array_guitextures_logros;
	}

	/// <summary>
	/// Builds the team development scene: money bar, logic, text and infrastructure positioners,
	/// four technology carousel panels and the information panel.
	/// </summary>
	static void DesarrolloEquipo()
	{
		Comunes();
		EscenarioMenus();
		GameObject gui = Objeto("GUIEscena");
		BarraSuperior(gui.transform);
		gui.AddComponent<LogicaEscenaDesarrolloEquipo>();
		TextoEscenaDesarrolloEquipo textos = gui.AddComponent<TextoEscenaDesarrolloEquipo>();
		gui.AddComponent<PosicionadorBarrasProgresoInfraestructura>();
		gui.AddComponent<PosicionadorPanelesInformacionInfraestructura>();
		// Integer division puts two panels on each page: panels 0 to 3 get pages 0, 0, 1, 1.
		for (int i = 0; i < 4; i++) Con<PosicionadorPanelCarrouselAvancesTecnologicos>("AvanceTecnologico_" + i, gui.transform).grupo_panel = i / 2;
		// Built after the text component, which then takes the panel's insufficient-money and
		// close-button labels.
		LogicaPanelInformacion panel = PanelInformacion(gui);
		textos.guitext_informacion_dinero_insuficiente = panel.texto_informacion_dinero_insuficiente;
		textos.guitext_boton_cerrar_panel = panel.script_posicionador_panel_informacion.texto_boton_cerrar;
	}
}
