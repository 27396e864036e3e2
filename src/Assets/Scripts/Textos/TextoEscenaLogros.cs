/*
 * Puts the translated main-menu button text and the achievement titles into their labels when
 * Start calls EstablecerTexto. Each slot in array_titulos_logros receives the TextoJuego field
 * with the same number, so the slot order set in the Inspector decides where each title appears.
 */
using System;
using UnityEngine;
using UnityScript.Lang;
[Serializable]
public class TextoEscenaLogros : MonoBehaviour
{
    /// <summary>
    /// Indices 0 to 23 are written one by one, so the array needs at least 24 elements. A shorter
    /// array throws IndexOutOfRangeException at the first missing index, and elements beyond 23 are
    /// never written.
    /// </summary>
    public GUIText[] array_titulos_logros;
    public GUIText guitext_boton_menu_principal;
    public TextoEscenaLogros()
    {
    }

    public virtual void Start()
    {
        this.EstablecerTexto();
    }

    public virtual void EstablecerTexto()
    {
        this.guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
        this.array_titulos_logros[0].text = TextoJuego.titulo_logro_0;
        this.array_titulos_logros[1].text = TextoJuego.titulo_logro_1;
        this.array_titulos_logros[2].text = TextoJuego.titulo_logro_2;
        this.array_titulos_logros[3].text = TextoJuego.titulo_logro_3;
        this.array_titulos_logros[4].text = TextoJuego.titulo_logro_4;
        this.array_titulos_logros[5].text = TextoJuego.titulo_logro_5;
        this.array_titulos_logros[6].text = TextoJuego.titulo_logro_6;
        this.array_titulos_logros[7].text = TextoJuego.titulo_logro_7;
        this.array_titulos_logros[8].text = TextoJuego.titulo_logro_8;
        this.array_titulos_logros[9].text = TextoJuego.titulo_logro_9;
        this.array_titulos_logros[10].text = TextoJuego.titulo_logro_10;
        this.array_titulos_logros[11].text = TextoJuego.titulo_logro_11;
        this.array_titulos_logros[12].text = TextoJuego.titulo_logro_12;
        this.array_titulos_logros[13].text = TextoJuego.titulo_logro_13;
        this.array_titulos_logros[14].text = TextoJuego.titulo_logro_14;
        this.array_titulos_logros[15].text = TextoJuego.titulo_logro_15;
        this.array_titulos_logros[16].text = TextoJuego.titulo_logro_16;
        this.array_titulos_logros[17].text = TextoJuego.titulo_logro_17;
        this.array_titulos_logros[18].text = TextoJuego.titulo_logro_18;
        this.array_titulos_logros[19].text = TextoJuego.titulo_logro_19;
        this.array_titulos_logros[20].text = TextoJuego.titulo_logro_20;
        this.array_titulos_logros[21].text = TextoJuego.titulo_logro_21;
        this.array_titulos_logros[22].text = TextoJuego.titulo_logro_22;
        this.array_titulos_logros[23].text = TextoJuego.titulo_logro_23;
    }

    public virtual void Main()
    {
    }

}
