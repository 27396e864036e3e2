/*
 * Fills the text of every label on the car-setup scene (maintenance, suspension, gearbox and brake
 * panels, plus shared buttons and messages) with strings read from the static fields of
 * TextoJuego. Unity calls Start once when the component starts, and Start calls EstablecerTexto,
 * which assigns each GUIText in turn. Nothing is read back or stored. The labels keep the strings
 * TextoJuego held at that moment, so to show another language EstablecerTexto has to run again
 * after TextoJuego changes.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class TextoEscenaDesarrolloCoche : MonoBehaviour
{
    /// <summary>
    /// Every GUIText field here is set in the Inspector, and EstablecerTexto writes to each of them
    /// with no null check, so a missing reference throws a NullReferenceException and the
    /// assignments after it are skipped.
    /// </summary>
    public GUIText guitext_boton_cerrar_paneles_configuracion;
    public GUIText guitext_boton_menu_principal;
    public GUIText guitext_informacion_escena;
    public GUIText guitext_informacion_dinero_insuficiente;
    public GUIText guitext_boton_cerrar_panel;
    public GUIText guitext_titulo_panel_mantenimiento;
    public GUIText guitext_informacion_panel_mantenimiento;
    public GUIText guitext_info_estado_motor;
    public GUIText guitext_info_estado_suspension;
    public GUIText guitext_info_estado_frenos;
    public GUIText guitext_info_estado_carroceria;
    public GUIText guitext_info_estado_aceite;
    public GUIText guitext_titulo_panel_suspension;
    public GUIText guitext_informacion_panel_suspension;
    public GUIText guitext_info_altura_suspension_delantera;
    public GUIText guitext_info_altura_suspension_trasera;
    public GUIText guitext_info_dureza_suspension_delantera;
    public GUIText guitext_info_dureza_suspension_trasera;
    public GUIText guitext_info_angulo_caida_suspension_delantera;
    public GUIText guitext_info_angulo_caida_suspension_trasera;
    public GUIText guitext_titulo_panel_caja_cambios;
    public GUIText guitext_informacion_panel_caja_cambios;
    /// <summary>
    /// Indices 0 to 5 are written, one for each pair of consecutive gears, so the array needs at
    /// least six elements; any extra elements are left as they are.
    /// </summary>
    public GUIText[] guitext_info_cambio_de_marcha;
    public GUIText guitext_titulo_panel_frenos;
    public GUIText guitext_informacion_panel_frenos;
    public GUIText guitext_info_presion_frenos_delanteros;
    public GUIText guitext_info_presion_frenos_traseros;
    public GUIText guitext_info_presion_general_frenos;
    public GUIText guitext_coste_mejora;
    public TextoEscenaDesarrolloCoche()
    {
    }

    public virtual void Start()
    {
        this.EstablecerTexto();
    }

    /// <summary>
    /// Public and virtual, so another script or a subclass can run it again to refresh the labels;
    /// each call overwrites the previous text rather than appending to it.
    /// </summary>
    public virtual void EstablecerTexto()
    {
        // The cost shown is a fixed literal, not read from any game state. op_Addition
        // concatenates it after the translated prefix from TextoJuego.coste_mejoras, and the
        // rich-text color tag draws it in yellow.
        this.guitext_coste_mejora.text = RuntimeServices.op_Addition(TextoJuego.coste_mejoras, "<color=#ffff00>$20000</color>");
        this.guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
        this.guitext_boton_cerrar_paneles_configuracion.text = TextoJuego.boton_atras;
        this.guitext_informacion_escena.text = TextoJuego.informacion_escena_configuracion_coche;
        this.guitext_informacion_dinero_insuficiente.text = TextoJuego.informacion_dinero_insuficiente;
        this.guitext_boton_cerrar_panel.text = TextoJuego.boton_cerrar;
        this.guitext_titulo_panel_mantenimiento.text = TextoJuego.info_mantenimiento_del_vehiculo;
        this.guitext_informacion_panel_mantenimiento.text = TextoJuego.info_detallada_mantenimiento_del_vehiculo;
        this.guitext_info_estado_motor.text = TextoJuego.info_estado_motor;
        this.guitext_info_estado_suspension.text = TextoJuego.info_estado_suspension;
        this.guitext_info_estado_frenos.text = TextoJuego.info_estado_frenos;
        this.guitext_info_estado_carroceria.text = TextoJuego.info_estado_carroceria;
        this.guitext_info_estado_aceite.text = TextoJuego.info_estado_aceite;
        this.guitext_titulo_panel_suspension.text = TextoJuego.info_ajustes_suspension;
        this.guitext_informacion_panel_suspension.text = TextoJuego.info_personalizar_configuracion_suspension;
        this.guitext_info_altura_suspension_delantera.text = TextoJuego.info_altura_suspension_delantera;
        this.guitext_info_altura_suspension_trasera.text = TextoJuego.info_altura_suspension_trasera;
        this.guitext_info_dureza_suspension_delantera.text = TextoJuego.info_dureza_suspension_delantera;
        this.guitext_info_dureza_suspension_trasera.text = TextoJuego.info_dureza_suspension_trasera;
        this.guitext_info_angulo_caida_suspension_delantera.text = TextoJuego.info_angulo_caida_suspension_delantera;
        this.guitext_info_angulo_caida_suspension_trasera.text = TextoJuego.info_angulo_caida_suspension_trasera;
        this.guitext_titulo_panel_caja_cambios.text = TextoJuego.info_reglajes_caja_cambios;
        this.guitext_informacion_panel_caja_cambios.text = TextoJuego.info_personalizar_configuracion_caja_cambios;
        // Each line is the translated label followed by the gear pair it covers, so element 0 ends
        // in " 1 - 2" and element 5 in " 6 - 7"; the leading space keeps the numbers apart from
        // the label.
        this.guitext_info_cambio_de_marcha[0].text = RuntimeServices.op_Addition(TextoJuego.info_cambio_de_marcha, " 1 - 2");
        this.guitext_info_cambio_de_marcha[1].text = RuntimeServices.op_Addition(TextoJuego.info_cambio_de_marcha, " 2 - 3");
        this.guitext_info_cambio_de_marcha[2].text = RuntimeServices.op_Addition(TextoJuego.info_cambio_de_marcha, " 3 - 4");
        this.guitext_info_cambio_de_marcha[3].text = RuntimeServices.op_Addition(TextoJuego.info_cambio_de_marcha, " 4 - 5");
        this.guitext_info_cambio_de_marcha[4].text = RuntimeServices.op_Addition(TextoJuego.info_cambio_de_marcha, " 5 - 6");
        this.guitext_info_cambio_de_marcha[5].text = RuntimeServices.op_Addition(TextoJuego.info_cambio_de_marcha, " 6 - 7");
        // The brake labels come last, but their position does not matter, because each assignment
        // touches only its own GUIText.
        this.guitext_titulo_panel_frenos.text = TextoJuego.info_ajustes_frenos;
        this.guitext_informacion_panel_frenos.text = TextoJuego.info_personalizar_configuracion_frenos;
        this.guitext_info_presion_frenos_delanteros.text = TextoJuego.info_presion_frenos_delanteros;
        this.guitext_info_presion_frenos_traseros.text = TextoJuego.info_presion_frenos_traseros;
        this.guitext_info_presion_general_frenos.text = TextoJuego.info_presion_general_frenos;
    }

    public virtual void Main()
    {
    }

}
