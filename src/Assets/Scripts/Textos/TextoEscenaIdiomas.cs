/*
 * Labels the language screen. The main-menu button takes its text from TextoJuego, while the
 * Spanish and English buttons use fixed strings that stay the same whatever language TextoJuego
 * currently holds.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class TextoEscenaIdiomas : MonoBehaviour
{
    public GUIText guitext_boton_menu_principal;
    public GUIText guitext_boton_spanish;
    public GUIText guitext_boton_english;
    public TextoEscenaIdiomas()
    {
    }

    public virtual void Start()
    {
        this.EstablecerTexto();
    }

    public virtual void EstablecerTexto()
    {
        this.guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
        this.guitext_boton_spanish.text = "Spanish";
        this.guitext_boton_english.text = "English";
    }

    public virtual void Main()
    {
    }

}
