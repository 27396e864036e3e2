/*
 * When the component starts, sets the main-menu button caption on the trophies screen from
 * TextoJuego.
 */
using UnityEngine;

[System.Serializable()]
public class TextoEscenaTrofeos : MonoBehaviour {

public GUIText guitext_boton_menu_principal;


public virtual void Start () {
    EstablecerTexto();
}

public virtual void EstablecerTexto () {
	guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
}
}
