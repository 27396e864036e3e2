/*
 * When the component starts, shows whether the championship was won, using
 * VariablesGlobales.campeonato_ganado, and sets the main-menu button caption.
 */
using UnityEngine;

[System.Serializable()]
public class TextoEscenaResultadoCampeonato : MonoBehaviour {

public GUIText guitext_mensaje_final_campeonato;
public GUIText guitext_sombra_mensaje_final_campeonato;
public GUIText guitext_boton_menu_principal;


public virtual void Start () {
    EstablecerTexto();
}

public virtual void EstablecerTexto () {
	//Establecer mensajes para indicar si el campeonato ha sido ganado o no
	if (VariablesGlobales.campeonato_ganado) {
		guitext_mensaje_final_campeonato.text = TextoJuego.mensaje_final_campeonato_ganado;
		guitext_sombra_mensaje_final_campeonato.text = TextoJuego.mensaje_final_campeonato_ganado;
	}
	else {
		guitext_mensaje_final_campeonato.text = TextoJuego.mensaje_final_campeonato_no_ganado;
		guitext_sombra_mensaje_final_campeonato.text = TextoJuego.mensaje_final_campeonato_no_ganado;
	}
	
	guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
}
}
