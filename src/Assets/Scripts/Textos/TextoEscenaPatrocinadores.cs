/*
 * Shows each sponsor's name and three reward amounts, read from VariablesGlobales by sponsor
 * index, beside translated captions from TextoJuego. Start calls EstablecerTexto once. The loop
 * also fills the hire buttons and the placeholder entries of the "sin patrocinadores" arrays, but
 * only for the first three indices.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;
[Serializable]
public class TextoEscenaPatrocinadores : MonoBehaviour
{
    public GUIText guitext_boton_menu_principal;
    public GUIText[] array_guitext_nombres_patrocinadores;
    public GUIText[] array_guitext_recompensas_0_patrocinadores;
    public GUIText[] array_guitext_recompensas_1_patrocinadores;
    public GUIText[] array_guitext_recompensas_2_patrocinadores;
    public GUIText[] array_guitext_botones_contratar_patrocinadores;
    public GUIText[] array_guitext_nombres_sin_patrocinadores;
    public GUIText[] array_guitext_recompensas_0_sin_patrocinadores;
    public GUIText[] array_guitext_recompensas_1_sin_patrocinadores;
    public GUIText[] array_guitext_recompensas_2_sin_patrocinadores;
    public TextoEscenaPatrocinadores()
    {
    }

    public virtual void Start()
    {
        this.EstablecerTexto();
    }

    public virtual void EstablecerTexto()
    {
        this.guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
        // The loop length comes from the names array alone, so the three reward arrays must be at
        // least as long; a shorter one throws IndexOutOfRangeException.
        for (int i = 0; i < this.array_guitext_nombres_patrocinadores.Length; i++)
        {
            this.array_guitext_nombres_patrocinadores[i].text = VariablesGlobales.GetNombrePatrocinador(i);
            // Each reward line is a caption, " :", then "$" and the amount in yellow. For sponsor
            // 0, the stage reward reads the titulo_etapa caption followed by " : $" and
            // GetRecompensasEtapa(0) as text.
            this.array_guitext_recompensas_0_patrocinadores[i].text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.titulo_etapa, " :"), "<color=#ffff00> $"), VariablesGlobales.GetRecompensasEtapa(i).ToString()), "</color>");
            this.array_guitext_recompensas_1_patrocinadores[i].text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.titulo_etapa_ganada, " :"), "<color=#ffff00> $"), VariablesGlobales.GetRecompensasEtapaGanada(i).ToString()), "</color>");
            this.array_guitext_recompensas_2_patrocinadores[i].text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition(TextoJuego.titulo_campeonato_ganado, " :"), "<color=#ffff00> $"), VariablesGlobales.GetRecompensasCampeonatoGanado(i).ToString()), "</color>");
            // Only indices 0 to 2 get hire-button and placeholder text, so those five arrays need
            // three elements when the names array has three or more. The placeholder is a fixed
            // literal, not taken from TextoJuego.
            if (i < 3)
            {
                this.array_guitext_botones_contratar_patrocinadores[i].text = TextoJuego.boton_contratar;
                this.array_guitext_nombres_sin_patrocinadores[i].text = "NO DISPONIBLE";
                this.array_guitext_recompensas_0_sin_patrocinadores[i].text = "NO DISPONIBLE";
                this.array_guitext_recompensas_1_sin_patrocinadores[i].text = "NO DISPONIBLE";
                this.array_guitext_recompensas_2_sin_patrocinadores[i].text = "NO DISPONIBLE";
            }
        }
    }

    public virtual void Main()
    {
    }

}
