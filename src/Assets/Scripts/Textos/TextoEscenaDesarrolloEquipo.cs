/*
 * Sets the labels of the team-development scene, mixing translated strings from TextoJuego with
 * current values read from the LogicaEscenaDesarrolloEquipo script assigned in the Inspector.
 * Start calls EstablecerTexto once. The levels, performance bonus and pit-stop time shown are
 * snapshots taken at that call, so after they change the labels update only if EstablecerTexto
 * runs again.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class TextoEscenaDesarrolloEquipo : MonoBehaviour
{
    public GUIText guitext_titulo_nivel_ingenieria;
    public GUIText guitext_titulo_nivel_aerodinamica;
    public GUIText guitext_titulo_formacion_ingenieros;
    public GUIText guitext_titulo_formacion_mecanicos;
    public GUIText guitext_titulo_nivel_rendimiento_coche;
    public GUIText guitext_titulo_tiempo_parada_boxes;
    public GUIText guitext_informacion_nivel_rendimiento_coche;
    public GUIText guitext_informacion_tiempo_parada_boxes;
    public GUIText guitext_informacion_dinero_insuficiente;
    public GUIText guitext_boton_cerrar_panel;
    public GUIText guitext_boton_menu_principal;
    /// <summary>
    /// Must be assigned before Start runs, because EstablecerTexto calls its getters and throws a
    /// NullReferenceException if it is missing.
    /// </summary>
    public LogicaEscenaDesarrolloEquipo script_logica_escena_desarrollo_equipo;
    public TextoEscenaDesarrolloEquipo()
    {
    }

    public virtual void Start()
    {
        this.EstablecerTexto();
    }

    public virtual void EstablecerTexto()
    {
        this.guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
        this.guitext_informacion_dinero_insuficiente.text = TextoJuego.informacion_dinero_insuficiente;
        this.guitext_boton_cerrar_panel.text = TextoJuego.boton_cerrar;
        // Built as title, ": ", the level in yellow, then a fixed yellow cost. The two
        // engineering-level lines put the cost after the level, while the two training lines below
        // put it before the title.
        this.guitext_titulo_nivel_ingenieria.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.titulo_nivel_ingenieria, ": <color=#ffff00>"), this.script_logica_escena_desarrollo_equipo.GetNivelIngenieria()), "</color>"), "<color=#ffff00>    $20000</color>");
        this.guitext_titulo_nivel_aerodinamica.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.titulo_nivel_aerodinamica, ": <color=#ffff00>"), this.script_logica_escena_desarrollo_equipo.GetNivelAerodinamica()), "</color>"), "<color=#ffff00>    $20000</color>");
        this.guitext_titulo_formacion_ingenieros.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<color=#ffff00>$20000    </color>", TextoJuego.titulo_formacion_ingenieros), ": <color=#ffff00>"), this.script_logica_escena_desarrollo_equipo.GetNivelFormacionIngenieros()), "</color>");
        this.guitext_titulo_formacion_mecanicos.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("<color=#ffff00>$20000    </color>", TextoJuego.titulo_formacion_mecanicos), ": <color=#ffff00>"), this.script_logica_escena_desarrollo_equipo.GetNivelFormacionMecanicos()), "</color>");
        // The development level is scaled by 0.1 before display, so a level of 25 is shown as 2.5
        // followed by "%".
        this.guitext_titulo_nivel_rendimiento_coche.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.titulo_nivel_mejora_rendimiento_coche, "<color=#ffff00>"), this.script_logica_escena_desarrollo_equipo.GetNivelDesarrolloEquipo() * 0.1f), "%</color>");
        // The pit-stop value comes straight from GetTiempoParadaBoxes and is wrapped between "+ -
        // " and " seg" inside the yellow tag.
        this.guitext_titulo_tiempo_parada_boxes.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.titulo_tiempo_parada_boxes, "<color=#ffff00>+ - "), this.script_logica_escena_desarrollo_equipo.GetTiempoParadaBoxes()), " seg</color>");
        this.guitext_informacion_nivel_rendimiento_coche.text = TextoJuego.informacion_nivel_mejora_rendimiento_coche;
        this.guitext_informacion_tiempo_parada_boxes.text = TextoJuego.informacion_tiempo_parada_boxes;
    }

    public virtual void Main()
    {
    }

}
