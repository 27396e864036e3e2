/*
 * When the component starts, fills the sponsor selection screen: the back and close captions, the
 * insufficient-money notice, and one row of labels per sponsor. Each row shows the sponsor's name,
 * three reward amounts, a hiring cost and a hire button caption, all taken from VariablesGlobales
 * by sponsor index.
 */
using UnityEngine;

[System.Serializable()]
public class TextoEscenaSeleccionPatrocinador : MonoBehaviour {

public GUIText guitext_boton_atras;
public GUIText guitext_boton_cerrar_panel;
/// <summary>
/// Element i of each sponsor array belongs to sponsor i, so the arrays are parallel.
/// </summary>
public GUIText[] array_guitext_nombres_patrocinadores;
public GUIText[] array_guitext_recompensas_0_patrocinadores;
public GUIText[] array_guitext_recompensas_1_patrocinadores;
public GUIText[] array_guitext_recompensas_2_patrocinadores;
public GUIText[] array_guitext_botones_contratar_patrocinadores;
public GUIText[] array_guitext_coste_contratacion_patrocinadores;
public GUIText[] array_guitext_nombres_sin_patrocinadores;
public GUIText[] array_guitext_recompensas_0_sin_patrocinadores;
public GUIText[] array_guitext_recompensas_1_sin_patrocinadores;
public GUIText[] array_guitext_recompensas_2_sin_patrocinadores;
public GUIText guitext_informacion_dinero_insuficiente;


public virtual void Start () {
    EstablecerTexto();
}

public virtual void EstablecerTexto () {
	guitext_boton_atras.text = TextoJuego.boton_atras;
	guitext_boton_cerrar_panel.text = TextoJuego.boton_cerrar;
	guitext_informacion_dinero_insuficiente.text = TextoJuego.informacion_dinero_insuficiente;
	
	int i = 0;
	
	// The loop length comes from the names array alone. Each of the other five arrays used here
	// needs at least as many elements, or indexing one past its end throws.
	for (i = 0; i < array_guitext_nombres_patrocinadores.Length; i++) {
		array_guitext_nombres_patrocinadores[i].text = VariablesGlobales.GetNombrePatrocinador(i);
		// If GetRecompensasEtapa(0) returned 500, the label would read titulo_etapa + " :" +
		// "<color=#ffff00> $500</color>".
		array_guitext_recompensas_0_patrocinadores[i].text = TextoJuego.titulo_etapa + " :" + "<color=#ffff00> $" + VariablesGlobales.GetRecompensasEtapa(i) + "</color>";
		array_guitext_recompensas_1_patrocinadores[i].text = TextoJuego.titulo_etapa_ganada + " :" + "<color=#ffff00> $" + VariablesGlobales.GetRecompensasEtapaGanada(i) + "</color>";
		array_guitext_recompensas_2_patrocinadores[i].text = TextoJuego.titulo_campeonato_ganado + " :" + "<color=#ffff00> $" + VariablesGlobales.GetRecompensasCampeonatoGanado(i) + "</color>";
		array_guitext_coste_contratacion_patrocinadores[i].text = TextoJuego.coste_contratacion + "<color=#ffff00> $" + VariablesGlobales.GetCosteContratacionPatrocinadores(i) + "</color>";
		array_guitext_botones_contratar_patrocinadores[i].text = TextoJuego.boton_contratar;
	}
}
}
