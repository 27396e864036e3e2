/*
 * Labels the staff-hiring scene. For each of nine candidate slots it fills three panels (the hired
 * view, the carousel and the hiring confirmation) with translated captions from TextoJuego, the
 * hiring cost from LogicaEscenasMenusContratacion and bonus percentages from VariablesGlobales.
 * Start first runs EstablecerTexto, which sets the plain captions, then EstablecerValoresMejoras,
 * which appends each slot's bonus values to the four bonus captions of the hired and confirmation
 * panels. The second step depends on the first, because it builds on the text already there.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class TextoEscenaPersonal : MonoBehaviour
{
    /// <summary>
    /// All arrays below are indexed by slot from 0 to numero_elementos - 1 regardless of their own
    /// Length, so each needs at least nine elements or the loops throw IndexOutOfRangeException.
    /// </summary>
    public GUIText[] array_guitext_texto_barra_0_contratado;
    public GUIText[] array_guitext_texto_barra_1_contratado;
    public GUIText[] array_guitext_texto_barra_2_contratado;
    public GUIText[] array_parametro_especial_contratado;
    public GUIText[] array_guitext_mejora_0_contratado;
    public GUIText[] array_guitext_mejora_1_contratado;
    public GUIText[] array_guitext_mejora_2_contratado;
    public GUIText[] array_guitext_mejora_3_contratado;
    public GUIText[] array_guitext_texto_barra_0_carrousel;
    public GUIText[] array_guitext_texto_barra_1_carrousel;
    public GUIText[] array_guitext_texto_barra_2_carrousel;
    public GUIText[] array_guitext_boton_contratar_carrousel;
    public GUIText[] array_guitext_texto_barra_0_validacion;
    public GUIText[] array_guitext_texto_barra_1_validacion;
    public GUIText[] array_guitext_texto_barra_2_validacion;
    public GUIText[] array_parametro_especial_validacion;
    public GUIText[] array_parametro_coste_validacion;
    public GUIText[] array_guitext_mejora_0_validacion;
    public GUIText[] array_guitext_mejora_1_validacion;
    public GUIText[] array_guitext_mejora_2_validacion;
    public GUIText[] array_guitext_mejora_3_validacion;
    public GUIText[] array_guitext_boton_contratar_validacion;
    public GUIText[] array_guitext_boton_cancelar_validacion;
    public GUIText guitext_informacion_dinero_insuficiente;
    public GUIText guitext_boton_cerrar_panel;
    public GUIText guitext_boton_menu_principal;
    /// <summary>
    /// This field is private, so Unity does not serialize it. The constructor fixes the slot count
    /// at 9, and resizing the arrays in the Inspector does not change it.
    /// </summary>
    private int numero_elementos;
    /// <summary>
    /// Must be assigned before Start, because EstablecerTexto asks it for the cost of each slot.
    /// </summary>
    public LogicaEscenasMenusContratacion script_logica_menu_contratacion;
    public TextoEscenaPersonal()
    {
        this.numero_elementos = 9;
    }

    public virtual void Start()
    {
        // Order matters here. EstablecerTexto resets the bonus labels to bare captions, and
        // EstablecerValoresMejoras then appends the numbers; in the reverse order the captions
        // would overwrite the values.
        this.EstablecerTexto();
        this.EstablecerValoresMejoras();
    }

    public virtual void EstablecerTexto()
    {
        this.guitext_boton_cerrar_panel.text = TextoJuego.boton_cerrar;
        this.guitext_informacion_dinero_insuficiente.text = TextoJuego.informacion_dinero_insuficiente;
        this.guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
        // The same captions are written to the carousel, hired and confirmation copies of each
        // slot so the three panels match. The carousel gets no bonus or special-parameter labels.
        for (int i = 0; i < this.numero_elementos; i++)
        {
            this.array_guitext_texto_barra_0_contratado[i].text = TextoJuego.personal_parametro_carisma;
            this.array_guitext_texto_barra_1_contratado[i].text = TextoJuego.personal_parametro_agresividad;
            this.array_guitext_texto_barra_2_contratado[i].text = TextoJuego.personal_parametro_experiencia;
            this.array_parametro_especial_contratado[i].text = TextoJuego.piloto;
            this.array_guitext_mejora_0_contratado[i].text = TextoJuego.personal_parametro_velocidad_maxima;
            this.array_guitext_mejora_1_contratado[i].text = TextoJuego.personal_parametro_toma_curvas;
            this.array_guitext_mejora_2_contratado[i].text = TextoJuego.personal_parametro_desgaste_neumaticos;
            this.array_guitext_mejora_3_contratado[i].text = TextoJuego.personal_parametro_integridad_vehiculo;
            this.array_guitext_texto_barra_0_carrousel[i].text = TextoJuego.personal_parametro_carisma;
            this.array_guitext_texto_barra_1_carrousel[i].text = TextoJuego.personal_parametro_agresividad;
            this.array_guitext_texto_barra_2_carrousel[i].text = TextoJuego.personal_parametro_experiencia;
            this.array_guitext_boton_contratar_carrousel[i].text = TextoJuego.boton_contratar;
            this.array_guitext_texto_barra_0_validacion[i].text = TextoJuego.personal_parametro_carisma;
            this.array_guitext_texto_barra_1_validacion[i].text = TextoJuego.personal_parametro_agresividad;
            this.array_guitext_texto_barra_2_validacion[i].text = TextoJuego.personal_parametro_experiencia;
            this.array_parametro_especial_validacion[i].text = TextoJuego.piloto;
            this.array_guitext_mejora_0_validacion[i].text = TextoJuego.personal_parametro_velocidad_maxima;
            this.array_guitext_mejora_1_validacion[i].text = TextoJuego.personal_parametro_toma_curvas;
            this.array_guitext_mejora_2_validacion[i].text = TextoJuego.personal_parametro_desgaste_neumaticos;
            this.array_guitext_mejora_3_validacion[i].text = TextoJuego.personal_parametro_integridad_vehiculo;
            this.array_guitext_boton_contratar_validacion[i].text = TextoJuego.boton_contratar;
            this.array_guitext_boton_cancelar_validacion[i].text = TextoJuego.boton_cancelar;
            // The cost line is the translated caption, "$", then the value from
            // GetCosteContratacion(i) for the same slot index.
            this.array_parametro_coste_validacion[i].text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.coste_contratacion, "$"), this.script_logica_menu_contratacion.GetCosteContratacion(i));
        }
    }

    /// <summary>
    /// Appends to the current text instead of replacing it, so it must follow EstablecerTexto. Each
    /// extra call adds the values again; calling EstablecerTexto first restores clean captions.
    /// </summary>
    public virtual void EstablecerValoresMejoras()
    {
        for (int i = 0; i < this.numero_elementos; i++)
        {
            // Each bonus label gains " + ", the slot's value and "%". If
            // array_valores_mejora_0_pilotos[2] is 5, slot 2 of the hired panel reads its caption
            // followed by " + 5%". The same VariablesGlobales arrays also feed the confirmation
            // panel below, so both panels show identical numbers, and those arrays need at least
            // nine entries.
            this.array_guitext_mejora_0_contratado[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_0_contratado[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_0_pilotos[i]), "%"));
            this.array_guitext_mejora_1_contratado[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_1_contratado[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_1_pilotos[i]), "%"));
            this.array_guitext_mejora_2_contratado[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_2_contratado[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_2_pilotos[i]), "%"));
            this.array_guitext_mejora_3_contratado[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_3_contratado[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_3_pilotos[i]), "%"));
            this.array_guitext_mejora_0_validacion[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_0_validacion[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_0_pilotos[i]), "%"));
            this.array_guitext_mejora_1_validacion[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_1_validacion[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_1_pilotos[i]), "%"));
            this.array_guitext_mejora_2_validacion[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_2_validacion[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_2_pilotos[i]), "%"));
            this.array_guitext_mejora_3_validacion[i].text = RuntimeServices.op_Addition(this.array_guitext_mejora_3_validacion[i].text, RuntimeServices.op_Addition(RuntimeServices.op_Addition(" + ", VariablesGlobales.array_valores_mejora_3_pilotos[i]), "%"));
        }
    }

    public virtual void Main()
    {
    }

}
