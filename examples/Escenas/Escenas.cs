// La tabla de escenas del anfitrion: lo que guardaria cada archivo de escena de Unity (objetos, nombres,
// etiquetas, componentes, longitudes de los arrays y valores del inspector). Los campos publicos que quedan
// sin valor los rellena el motor al cargar. Aqui no hay logica del juego.
using System;
using UnityEngine;

public static partial class Escenas
{
	public static void Registrar()
	{
		// Only the main menu is registered here by name. The RegistrarMenus, RegistrarCarreras and
		// RegistrarEquipo helpers of this partial class register the remaining scenes.
		Motor.RegistrarEscena("EscenaMenuPrincipal", MenuPrincipal);
		RegistrarMenus();
		RegistrarCarreras();
		RegistrarEquipo();
	}

	// ---- ayudas ----
	static T Con<T>(string nombre, Transform padre = null) where T : Component
	{
		// The new object is named nombre, and the method returns the added component rather than
		// the object. Callers reach the object through gameObject or transform. With padre null
		// the object stays at the scene root.
		GameObject go = new GameObject(nombre);
		if (padre != null) go.transform.parent = padre;
		return go.AddComponent<T>();
	}

	/// <summary>
	/// This is the same as Con but returns the bare object. A null tag leaves the object's tag as
	/// it was.
	/// </summary>
	static GameObject Objeto(string nombre, Transform padre = null, string tag = null)
	{
		GameObject go = new GameObject(nombre);
		if (padre != null) go.transform.parent = padre;
		if (tag != null) go.tag = tag;
		return go;
	}

	/// <summary>
	/// Each component gets its own object, named with an index suffix. For example, "LuzSemaforo"
	/// with n = 3 gives LuzSemaforo_0, LuzSemaforo_1 and LuzSemaforo_2, kept in that order in the
	/// array.
	/// </summary>
	static T[] Varios<T>(string nombre, int n, Transform padre = null) where T : Component
	{
		T[] a = new T[n];
		for (int i = 0; i < n; i++) a[i] = Con<T>(nombre + "_" + i, padre);
		return a;
	}

	// lo que tiene toda escena: los textos en el idioma guardado, la camara y la luz; devuelve la camara
	static GameObject Comunes(string luz = "Luz_1")
	{
		Con<TextoJuego>("TextoJuego");
		GameObject camara = Objeto("Main Camera", null, "MainCamera");
		camara.AddComponent<Camera>();
		Con<Light>(luz);
		// The camera is returned so each scene can add its own behaviour to it or rename it.
		return camara;
	}

	// el panel de informacion con su boton "i"; gui es lo que se esconde mientras se ve el panel
	static LogicaPanelInformacion PanelInformacion(GameObject gui)
	{
		GameObject panel = Objeto("PanelInformacion");
		LogicaPanelInformacion logica = panel.AddComponent<LogicaPanelInformacion>();
		PosicionadorPanelInformacion posicionador = panel.AddComponent<PosicionadorPanelInformacion>();
		// Each text is one object shared by the logic and the positioner, so the text the
		// positioner lays out is the same one the logic shows or hides.
		logica.texto_informacion_escena = posicionador.texto_informacion_escena = Con<GUIText>("texto_informacion_escena", panel.transform);
		logica.texto_informacion_dinero_insuficiente = posicionador.texto_informacion_dinero_insuficiente = Con<GUIText>("texto_informacion_dinero_insuficiente", panel.transform);
		logica.texto_informacion_i_mas_d_insuficiente = posicionador.texto_informacion_i_mas_d_insuficiente = Con<GUIText>("texto_informacion_i_mas_d_insuficiente", panel.transform);
		logica.boton_cerrar_panel = posicionador.fondo_boton_cerrar = Con<GUITexture>("boton_cerrar_panel", panel.transform);
		posicionador.texto_boton_cerrar = Con<GUIText>("texto_boton_cerrar", panel.transform);
		// The two scripts point at each other, so both links are set only after both components
		// exist.
		logica.script_posicionador_panel_informacion = posicionador;
		posicionador.script_logica_panel_informacion = logica;
		logica.gui_escena = gui;

		LogicaBotonInformacion boton = Con<LogicaBotonInformacion>("BotonInformacion");
		// The GUITexture is added first because the next line reads it back through guiTexture.
		boton.gameObject.AddComponent<GUITexture>();
		boton.boton_informacion = boton.guiTexture;
		boton.panel_informacion = panel;
		boton.script_logica_panel_informacion = logica;
		logica.boton_informacion = boton.gameObject;
		return logica;
	}

	// ---- menu principal ----
	static void MenuPrincipal()
	{
		Comunes().AddComponent<MantenerRotacionPosicionEntreEscenas>();
		GameObject gestor = Objeto("GestionadorEscena");
		ConfiguracionRenderSetting render = gestor.AddComponent<ConfiguracionRenderSetting>();
		render.intensidad_luz_despejado = 0.8f;
		render.inicio_distancia_niebla = 100;
		ConfiguradorColorGUITexturesEscena colores = gestor.AddComponent<ConfiguradorColorGUITexturesEscena>();
		colores.color_guitextures_fondo_generico_0 = new Color(0.1f, 0.2f, 0.6f, 0.5f);
		gestor.AddComponent<IniciarPublicidad>();
		gestor.AddComponent<ReseteoVariablesGlobales>();
		gestor.AddComponent<VariablesGlobales>();
		gestor.AddComponent<ReglajesCoche>();
		Con<MusicaFondo>("MusicaFondo").tag = "ObjetoMusicaFondo";
		EscenarioMenus();

		GameObject gui = Objeto("GUIEscena");
		PosicionadorMenuPrincipal posicionador = gui.AddComponent<PosicionadorMenuPrincipal>();
		// This creates nine backgrounds, fondo_boton_0 to fondo_boton_8, under GUIEscena. The next
		// line tags every one of them as FondoElemento.
		posicionador.fondo_botones_izquierda = Varios<GUITexture>("fondo_boton", 9, gui.transform);
		foreach (GUITexture fondo in posicionador.fondo_botones_izquierda) fondo.gameObject.tag = "FondoElemento";
		// The title gets its own GUITexture and follows the separate PosicionTitulo texture with a
		// smooth factor of 5.
		PosicionadorSmoothGUITexture smooth = Con<PosicionadorSmoothGUITexture>("TituloMenu", gui.transform);
		smooth.gameObject.AddComponent<GUITexture>();
		smooth.objetivo_guitexture_smooth = Con<GUITexture>("PosicionTitulo", gui.transform);
		smooth.smooth = 5;
		TextoEscenaMenuPrincipal textos = gui.AddComponent<TextoEscenaMenuPrincipal>();

		// The panel is built after GUIEscena because it receives that object as what it hides. Its
		// scene-info text and close-button text are then handed to TextoEscenaMenuPrincipal, so
		// the texts that script fills are the ones the panel shows.
		LogicaPanelInformacion panel = PanelInformacion(gui);
		textos.guitext_informacion_escena = panel.texto_informacion_escena;
		textos.guitext_boton_cerrar_panel = panel.script_posicionador_panel_informacion.texto_boton_cerrar;
		GestionadorConsejosMenuPrincipal consejos = gestor.AddComponent<GestionadorConsejosMenuPrincipal>();
		consejos.script_logica_panel_informacion = panel;
		consejos.panel_informacion = panel.gameObject;
	}

	// el decorado 3D de los menus, que se conserva entre escenas
	static void EscenarioMenus()
	{
		// Two copies of the decor are built. One is placed in the scene under the manager. The
		// other is a separate root that goes through Motor.Prefab and is kept as the prefab.
		GestionadorEscenarioMenu gestor = Con<GestionadorEscenarioMenu>("GestionadorEscenarioMenu");
		gestor.escenario_menus = Decorado(gestor.transform);
		gestor.prefab_escenario_menu = Motor.Prefab(Decorado(null));
	}

	static GameObject Decorado(Transform padre)
	{
		GameObject escenario = Objeto("EscenarioMenus", padre, "EscenarioMenus");
		// The car turns at speed 10, the lights turn around their own Pivot child at 20, and the
		// spotlight swings at speed 1 with angulo_maximo 30.
		Con<Rotor>("Coche", escenario.transform).velocidad_rotacion = 10;
		RotorPivot pivot = Con<RotorPivot>("Luces", escenario.transform);
		pivot.pivot = Objeto("Pivot", escenario.transform);
		pivot.velocidad_rotacion = 20;
		GiroPeriodico giro = Con<GiroPeriodico>("Foco", escenario.transform);
		giro.velocidad_rotacion = 1;
		giro.angulo_maximo = 30;
		Con<MantenerRotacion>("Cartel", escenario.transform);
		return escenario;
	}
}
