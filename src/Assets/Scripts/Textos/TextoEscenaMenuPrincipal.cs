/*
 * Fills the main-menu labels with strings from TextoJuego once, when Start calls EstablecerTexto.
 * Each button and the scene information panel have their own GUIText field set in the Inspector,
 * and each assignment is independent, so their order does not matter.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class TextoEscenaMenuPrincipal : MonoBehaviour
{
    public GUIText guitext_boton_continuar_campeonato_del_mundo;
    public GUIText guitext_boton_pilotos;
    public GUIText guitext_boton_desarrollo_coche;
    public GUIText guitext_boton_desarrollo_sede;
    public GUIText guitext_boton_clasificacion;
    public GUIText guitext_boton_patrocinadores;
    public GUIText guitext_boton_opciones;
    public GUIText guitext_boton_logros;
    public GUIText guitext_boton_trofeos;
    public GUIText guitext_informacion_escena;
    /// <summary>
    /// Close button of the information panel; like the other fields, it must be assigned or
    /// EstablecerTexto throws.
    /// </summary>
    public GUIText guitext_boton_cerrar_panel;
    public TextoEscenaMenuPrincipal()
    {
    }

    public virtual void Start()
    {
        this.EstablecerTexto();
    }

    public virtual void EstablecerTexto()
    {
        this.guitext_informacion_escena.text = TextoJuego.informacion_menu_principal;
        this.guitext_boton_cerrar_panel.text = TextoJuego.boton_cerrar;
        this.guitext_boton_continuar_campeonato_del_mundo.text = TextoJuego.boton_continuar_mundial;
        // The drivers button reuses TextoJuego.piloto, the same string the staff scene uses for
        // its driver label, rather than a dedicated button field.
        this.guitext_boton_pilotos.text = TextoJuego.piloto;
        this.guitext_boton_desarrollo_coche.text = TextoJuego.boton_desarrollo_coche;
        this.guitext_boton_desarrollo_sede.text = TextoJuego.boton_desarrollo_sede;
        this.guitext_boton_clasificacion.text = TextoJuego.boton_clasificacion_mundial;
        this.guitext_boton_patrocinadores.text = TextoJuego.boton_patrocinadores;
        this.guitext_boton_opciones.text = TextoJuego.boton_opciones;
        this.guitext_boton_logros.text = TextoJuego.boton_logros;
        this.guitext_boton_trofeos.text = TextoJuego.boton_trofeos;
    }

    public virtual void Main()
    {
    }

}
