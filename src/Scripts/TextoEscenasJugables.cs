/*
 * When the component starts, sets the in-race labels from TextoJuego. These cover the slipstream
 * indicator, the tyre, transmission and engine map choice panels, the weather info title, and the
 * accept, cancel, continue and retire buttons. Unlike the pre-race screen, it builds no summary of
 * the current selection.
 */
using UnityEngine;

[System.Serializable()]
public class TextoEscenasJugables : MonoBehaviour {

/// <summary>
/// Every field must be assigned, because EstablecerTexto writes to each one in turn. A missing one
/// throws and leaves the later labels unset.
/// </summary>
public GUIText guitext_titulo_seleccion_neumaticos_proxima_parada;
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
public GUIText guitext_rebufo;
public GUIText guitext_info_condiciones_climaticas_actuales;
public GUIText guitext_boton_aceptar;
public GUIText guitext_boton_cancelar;
public GUIText guitext_boton_continuar;
public GUIText guitext_boton_retirarse;

/// <summary>
/// Text is set only once, at start. A change to the TextoJuego strings appears only if
/// EstablecerTexto is called again.
/// </summary>
public virtual void Start () {
    EstablecerTexto();
}

public virtual void EstablecerTexto () {
	guitext_rebufo.text = TextoJuego.rebufo;
	// This title uses the next-stop tyre string rather than the race-start one used before the
	// race.
	guitext_titulo_seleccion_neumaticos_proxima_parada.text = TextoJuego.titulo_seleccion_neumaticos_proxima_parada;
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
	guitext_boton_cancelar.text = TextoJuego.boton_cancelar;
	guitext_boton_continuar.text = TextoJuego.boton_continuar;
	// The retire button shows the boton_abandonar text.
	guitext_boton_retirarse.text = TextoJuego.boton_abandonar;
}
}
