/*
 * Fills the pre-race screen's labels with text from TextoJuego when the component starts. It then
 * builds three summary lines from the current selection indices in VariablesGlobales: engine map,
 * transmission setup and tyres. EstablecerTexto sets the fixed button and title labels first, then
 * calls the three EstablecerHUD methods. Those methods read the global indices each time they run,
 * so calling one again shows the current selection. Each selected name is wrapped in a yellow
 * rich-text color tag.
 */
using UnityEngine;

[System.Serializable()]
public class TextoEscenaPreviaPartida : MonoBehaviour {

/// <summary>
/// Every GUIText field must be assigned before Start. EstablecerTexto writes to each one without a
/// null check, so an unassigned label throws and leaves every assignment after it undone.
/// </summary>
public GUIText guitext_boton_continuar;
public GUIText guitext_boton_iniciar_carrera;
public GUIText guitext_boton_configurar_coche;
public GUIText guitext_informacion_escena;
public GUIText guitext_boton_cerrar_panel;

public GUIText guitext_titulo_configuracion_seleccionada;
public GUIText guitext_titulo_seleccion_neumaticos_seleccionados;
public GUIText guitext_titulo_seleccion_reglajes_transmision;
public GUIText guitext_titulo_seleccion_mapa_motor;
public GUIText guitext_boton_mapa_motor_conservador;
public GUIText guitext_boton_mapa_motor_equilibrado;
public GUIText guitext_boton_mapa_motor_agresivo;
public GUIText guitext_boton_reglajes_transmision_rectas;
public GUIText guitext_boton_reglajes_transmision_equilibrado;
public GUIText guitext_boton_reglajes_transmision_curvas;
public GUIText guitext_boton_estrategia;
public GUIText guitext_boton_neumaticos_super_blandos;
public GUIText guitext_boton_neumaticos_blandos;
public GUIText guitext_boton_neumaticos_medios;
public GUIText guitext_boton_neumaticos_duros;
public GUIText guitext_boton_neumaticos_lluvia_intermedios;
public GUIText guitext_boton_neumaticos_lluvia_extrema;
public GUIText guitext_info_condiciones_climaticas_actuales;
public GUIText guitext_boton_aceptar;
public GUIText guitext_conduccion;
public GUIText guitext_reglajes;
public GUIText guitext_neumaticos;

/// <summary>
/// These keep the last resolved name between calls. An index outside the handled values leaves the
/// previous name in place; on the first call it stays null and is concatenated as an empty string,
/// giving empty yellow tags.
/// </summary>
private string texto_conduccion_seleccionada;
private string texto_reglajes_seleccionados;
private string texto_neumaticos_seleccionados;


/// <summary>
/// Start runs once, so text set here does not follow later changes to TextoJuego unless
/// EstablecerTexto is called again.
/// </summary>
public virtual void Start () {
    EstablecerTexto();
}


public virtual void EstablecerTexto () {

    guitext_boton_cerrar_panel.text = TextoJuego.boton_cerrar;
	guitext_boton_continuar.text = TextoJuego.boton_continuar;
	guitext_boton_iniciar_carrera.text = TextoJuego.boton_continuar_mundial;
	guitext_boton_configurar_coche.text = TextoJuego.boton_configurar_coche;
	guitext_informacion_escena.text = TextoJuego.informacion_escena_precarga;
	guitext_titulo_configuracion_seleccionada.text = TextoJuego.titulo_configuracion_seleccionada;
	guitext_titulo_seleccion_neumaticos_seleccionados.text = TextoJuego.titulo_neumaticos_seleccionados_inicio_carrera;
	guitext_titulo_seleccion_reglajes_transmision.text = TextoJuego.titulo_seleccion_reglajes_transmision;
	guitext_titulo_seleccion_mapa_motor.text = TextoJuego.titulo_seleccion_mapa_motor;
	guitext_boton_mapa_motor_conservador.text = TextoJuego.boton_mapa_motor_conservador;
	guitext_boton_mapa_motor_equilibrado.text = TextoJuego.boton_mapa_motor_equilibrado;
	guitext_boton_mapa_motor_agresivo.text = TextoJuego.boton_mapa_motor_agresivo;
	guitext_boton_reglajes_transmision_rectas.text = TextoJuego.boton_reglajes_transmision_rectas;
	guitext_boton_reglajes_transmision_equilibrado.text = TextoJuego.boton_reglajes_transmision_equilibrado;
    guitext_boton_reglajes_transmision_curvas.text = TextoJuego.boton_reglajes_transmision_curvas;
    guitext_boton_estrategia.text = TextoJuego.boton_estrategia;
	guitext_boton_neumaticos_super_blandos.text = TextoJuego.boton_neumaticos_super_blandos;
	guitext_boton_neumaticos_blandos.text = TextoJuego.boton_neumaticos_blandos;
	guitext_boton_neumaticos_medios.text = TextoJuego.boton_neumaticos_medios;
	guitext_boton_neumaticos_duros.text = TextoJuego.boton_neumaticos_duros;
	guitext_boton_neumaticos_lluvia_intermedios.text = TextoJuego.boton_neumaticos_lluvia_intermedios;
	guitext_boton_neumaticos_lluvia_extrema.text = TextoJuego.boton_neumaticos_lluvia_extrema;
	guitext_info_condiciones_climaticas_actuales.text = TextoJuego.info_condiciones_climaticas_actuales;
	guitext_boton_aceptar.text = TextoJuego.boton_aceptar;
	
	
	// The three summaries run after the fixed labels. Each one reads its own global index and
	// writes its own label, so their order among themselves does not matter.
	EstablecerHUDConduccionSeleccionada();
	EstablecerHUDReglajesSeleccionado();
    EstablecerHUDNeumaticosSeleccionados();
}

public virtual void EstablecerHUDConduccionSeleccionada () {
	// Indices 0, 1 and 2 map to conservative, balanced and aggressive in the same order as the
	// three engine map buttons above.
	if (VariablesGlobales.conduccion_seleccionada == 0) {
		texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_conservador;
	}
	else if (VariablesGlobales.conduccion_seleccionada == 1) {
		texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_equilibrado;
	}
	else if (VariablesGlobales.conduccion_seleccionada == 2) {
		texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_agresivo;
	}
	
	// For example, an index of 1 gives titulo_mapa_motor followed by "<color=#ffff00>", the
	// balanced name, and "</color>".
	guitext_conduccion.text = TextoJuego.titulo_mapa_motor + "<color=#ffff00>" + texto_conduccion_seleccionada + "</color>";
}

public virtual void EstablecerHUDReglajesSeleccionado () {
	// Indices 0, 1 and 2 map to straights, balanced and corners, matching the order of the
	// transmission buttons.
	if (VariablesGlobales.reglajes_transmision_seleccionados == 0) {
		texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_rectas;
	}
	else if (VariablesGlobales.reglajes_transmision_seleccionados == 1) { 
		texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_equilibrado;
	}
	else if (VariablesGlobales.reglajes_transmision_seleccionados == 2) {
		texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_curvas;
	}
	
	guitext_reglajes.text =  TextoJuego.titulo_reglajes + "<color=#ffff00>" + texto_reglajes_seleccionados + "</color>";
}

public virtual void EstablecerHUDNeumaticosSeleccionados () {
	// Indices 0 to 5 reuse the tyre button captions as the summary names, from super soft through
	// full wet. Any other value keeps the previous name.
	if (VariablesGlobales.neumaticos_seleccionados == 0) {
		texto_neumaticos_seleccionados = TextoJuego.boton_neumaticos_super_blandos;
	}
	else if (VariablesGlobales.neumaticos_seleccionados == 1) {
		texto_neumaticos_seleccionados = TextoJuego.boton_neumaticos_blandos;
	}
	else if (VariablesGlobales.neumaticos_seleccionados == 2) {
		texto_neumaticos_seleccionados = TextoJuego.boton_neumaticos_medios;
	}
	else if (VariablesGlobales.neumaticos_seleccionados == 3) {
		texto_neumaticos_seleccionados = TextoJuego.boton_neumaticos_duros;
	}
	else if (VariablesGlobales.neumaticos_seleccionados == 4) {
		texto_neumaticos_seleccionados = TextoJuego.boton_neumaticos_lluvia_intermedios;
	}
	else if (VariablesGlobales.neumaticos_seleccionados == 5) {
		texto_neumaticos_seleccionados = TextoJuego.boton_neumaticos_lluvia_extrema;
	}
	
	// Unlike the other two summaries, this line has no title prefix, only the colored tyre name.
	guitext_neumaticos.text = "<color=#ffff00>" + texto_neumaticos_seleccionados + "</color>";
}
}
