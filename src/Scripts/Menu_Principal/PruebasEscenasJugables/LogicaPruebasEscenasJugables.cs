/*
 * Runs a scene-test menu: a button back to the main menu and a list of stage buttons, each loading
 * a playable scene. Update works in passes each frame. Touches beginning on a button dim it and
 * set its pressed flag, ControlOnOverBotones resets buttons that are not under a touch, and
 * touches ending over a still-pressed button act on it. The main menu button takes priority, and
 * stage buttons are only checked when the touch is not a valid main menu press. Every scene change
 * goes through CargarEscena, which plays the click sound, waits for it to finish and loads the
 * scene once.
 */
using UnityEngine;
using UnityScript.Lang;
using System.Collections;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class LogicaPruebasEscenasJugables : MonoBehaviour
{
    public GUITexture boton_menu_principal;
    private bool boton_menu_principal_pulsado;
    public GUITexture[] array_botones_etapa;
    /// <summary>
    /// Holds one flag per stage button, with the same indices as array_botones_etapa; it is created
    /// in Start with that array's length.
    /// </summary>
    private bool[] array_botones_etapa_pulsados;
    public AudioSource sonido_boton;
    private Vector2 input_position;
    /// <summary>
    /// Set by the first CargarEscena call and never cleared, so later load requests are ignored
    /// until the scene changes.
    /// </summary>
    private bool cargando_escena;

    public virtual void Start()
    {
        array_botones_etapa_pulsados = (bool[])new UnityScript.Lang.Array(array_botones_etapa.Length).ToBuiltin(typeof(bool));
    }

    public virtual void Update()
    {
        int i = 0;
        while (i < Input.touchCount)
        {
            if (TouchPhase.Began == Input.GetTouch(i).phase)
            {
                input_position = Input.GetTouch(i).position;
                // While a scene is loading, the main menu button cannot be pressed, and the touch
                // falls through to the stage button check.
                if (boton_menu_principal.HitTest(input_position) && !cargando_escena)
                {
                    boton_menu_principal_pulsado = true;
                    Color color = boton_menu_principal.color;
                    color.a = 0.3f;
                    boton_menu_principal.color = color;
                }
                else
                    for (int j = 0; j < array_botones_etapa.Length; j++)
                    {
                        // Inactive stage buttons are skipped, and every active button under the
                        // touch is marked pressed.
                        if (array_botones_etapa[j].HitTest(input_position) && array_botones_etapa[j].gameObject.activeInHierarchy)
                        {
                            array_botones_etapa_pulsados[j] = true;
                            Color color = array_botones_etapa[j].color;
                            color.a = 0.3f;
                            array_botones_etapa[j].color = color;
                        }
                    }
            }
            i++;
        }
        ControlOnOverBotones();
        i = 0;
        while (i < Input.touchCount)
        {
            if (TouchPhase.Ended == Input.GetTouch(i).phase)
            {
                input_position = Input.GetTouch(i).position;
                // A pending main menu press consumes the ending touch, so stage buttons are only
                // released when the main menu button is not pressed.
                if (boton_menu_principal_pulsado)
                {
                    if (boton_menu_principal.HitTest(input_position))
                    {
                        boton_menu_principal_pulsado = false;
                        Color color = boton_menu_principal.color;
                        color.a = 0.5f;
                        boton_menu_principal.color = color;
                        // No separate ActivarSonidoBoton call is made here, since CargarEscena
                        // plays the click itself.
                        StartCoroutine(CargarEscena("EscenaMenuPrincipal"));
                    }
                    else
                    {
                        Color color = boton_menu_principal.color;
                        color.a = 0.5f;
                        boton_menu_principal.color = color;
                        boton_menu_principal_pulsado = false;
                    }
                }
                else
                    for (int j = 0; j < array_botones_etapa.Length; j++)
                    {
                        if (array_botones_etapa_pulsados[j])
                        {
                            if (array_botones_etapa[j].HitTest(input_position))
                            {
                                array_botones_etapa_pulsados[j] = false;
                                // The button keeps its dimmed alpha until ControlOnOverBotones
                                // sees a touch outside it.
                                CargaEtapa(j);
                                ActivarSonidoBoton();
                            }
                            else
                            {
                                array_botones_etapa_pulsados[j] = false;
                                Color color = array_botones_etapa[j].color;
                                color.a = 0.5f;
                                array_botones_etapa[j].color = color;
                            }
                        }
                    }
            }
            i++;
        }
    }

    /// <summary>
    /// Maps the index to a scene name in pairs: even i = 2k loads EscenaJuego_k and odd i = 2k + 1
    /// loads EscenaJuego_k_1, for k from 0 to 15. Example: i = 5 gives k = 2 and EscenaJuego_2_1.
    /// Any index above 31 loads nothing.
    /// </summary>
    public virtual void CargaEtapa(int i)
    {
        if (0 == i)
            StartCoroutine(CargarEscena("EscenaJuego_0"));
        else if (1 == i)
            StartCoroutine(CargarEscena("EscenaJuego_0_1"));
        else if (2 == i)
            StartCoroutine(CargarEscena("EscenaJuego_1"));
        else if (3 == i)
            StartCoroutine(CargarEscena("EscenaJuego_1_1"));
        else if (4 == i)
            StartCoroutine(CargarEscena("EscenaJuego_2"));
        else if (5 == i)
            StartCoroutine(CargarEscena("EscenaJuego_2_1"));
        else if (6 == i)
            StartCoroutine(CargarEscena("EscenaJuego_3"));
        else if (7 == i)
            StartCoroutine(CargarEscena("EscenaJuego_3_1"));
        else if (8 == i)
            StartCoroutine(CargarEscena("EscenaJuego_4"));
        else if (9 == i)
            StartCoroutine(CargarEscena("EscenaJuego_4_1"));
        else if (10 == i)
            StartCoroutine(CargarEscena("EscenaJuego_5"));
        else if (11 == i)
            StartCoroutine(CargarEscena("EscenaJuego_5_1"));
        else if (12 == i)
            StartCoroutine(CargarEscena("EscenaJuego_6"));
        else if (13 == i)
            StartCoroutine(CargarEscena("EscenaJuego_6_1"));
        else if (14 == i)
            StartCoroutine(CargarEscena("EscenaJuego_7"));
        else if (15 == i)
            StartCoroutine(CargarEscena("EscenaJuego_7_1"));
        else if (16 == i)
            StartCoroutine(CargarEscena("EscenaJuego_8"));
        else if (17 == i)
            StartCoroutine(CargarEscena("EscenaJuego_8_1"));
        else if (18 == i)
            StartCoroutine(CargarEscena("EscenaJuego_9"));
        else if (19 == i)
            StartCoroutine(CargarEscena("EscenaJuego_9_1"));
        else if (20 == i)
            StartCoroutine(CargarEscena("EscenaJuego_10"));
        else if (21 == i)
            StartCoroutine(CargarEscena("EscenaJuego_10_1"));
        else if (22 == i)
            StartCoroutine(CargarEscena("EscenaJuego_11"));
        else if (23 == i)
            StartCoroutine(CargarEscena("EscenaJuego_11_1"));
        else if (24 == i)
            StartCoroutine(CargarEscena("EscenaJuego_12"));
        else if (25 == i)
            StartCoroutine(CargarEscena("EscenaJuego_12_1"));
        else if (26 == i)
            StartCoroutine(CargarEscena("EscenaJuego_13"));
        else if (27 == i)
            StartCoroutine(CargarEscena("EscenaJuego_13_1"));
        else if (28 == i)
            StartCoroutine(CargarEscena("EscenaJuego_14"));
        else if (29 == i)
            StartCoroutine(CargarEscena("EscenaJuego_14_1"));
        else if (30 == i)
            StartCoroutine(CargarEscena("EscenaJuego_15"));
        else if (31 == i)
            StartCoroutine(CargarEscena("EscenaJuego_15_1"));
    }

    public virtual void ControlOnOverBotones()
    {
        // For each touch, resets to idle alpha every button that touch is not over. Pressed flags
        // are unchanged, so sliding off a button only undoes its dimming.
        for (int i = 0; i < Input.touchCount; i++)
        {
            input_position = Input.GetTouch(i).position;
            if (!boton_menu_principal.HitTest(input_position))
            {
                Color color = boton_menu_principal.color;
                color.a = 0.5f;
                boton_menu_principal.color = color;
            }
            for (int j = 0; j < array_botones_etapa.Length; j++)
                if (!array_botones_etapa[j].HitTest(input_position))
                {
                    Color color = array_botones_etapa[j].color;
                    color.a = 0.5f;
                    array_botones_etapa[j].color = color;
                }
        }
    }

    public virtual void ActivarSonidoBoton()
    {
        sonido_boton.PlayOneShot(sonido_boton.clip, 1f);
    }

    /// <summary>
    /// Acts at most once: the flag is set before the wait, so presses during the sound cannot start
    /// a second load. It waits for the length of the click clip so the sound is heard before
    /// Application.LoadLevel replaces the scene.
    /// </summary>
    public virtual IEnumerator CargarEscena(string escena)
    {
        if (!cargando_escena)
        {
            cargando_escena = true;
            sonido_boton.PlayOneShot(sonido_boton.clip, 1f);
            yield return new WaitForSeconds(sonido_boton.clip.length);
            Application.LoadLevel(escena);
        }
    }

    public virtual void Main()
    {
    }
}
