/*
 * Runs the information panel: its close button, which of three messages is visible, and hiding or
 * restoring the scene GUI. Update follows the info button's pattern. A touch beginning on the
 * close button dims it and marks it pressed, and a touch ending over it starts the positioner's
 * slide-out coroutine and plays a sound; ending elsewhere only cancels the press.
 * LogicaBotonInformacion calls DesactivarGUI and SetMensaje when opening the panel, and ActivarGUI
 * can bring the scene GUI back after a delay.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class LogicaPanelInformacion : MonoBehaviour
{
    public GUITexture boton_cerrar_panel;
    private bool boton_cerrar_panel_pulsado;
    public GameObject boton_informacion;
    public AudioSource sonido_boton;
    public AudioSource sonido_desplazamiento_botones;
    public PosicionadorPanelInformacion script_posicionador_panel_informacion;
    public GUIText texto_informacion_escena;
    public GUIText texto_informacion_dinero_insuficiente;
    public GUIText texto_informacion_i_mas_d_insuficiente;
    public GameObject gui_escena;
    private GUIText[] array_mensajes;
    private Vector2 input_position;

    public virtual void Awake()
    {
        // These are the message indices used by SetMensaje: 0 is the scene text, and 1 and 2 are
        // the other two texts in field order.
        array_mensajes = (GUIText[])new UnityScript.Lang.Array(3).ToBuiltin(typeof(GUIText));
        array_mensajes[0] = texto_informacion_escena;
        array_mensajes[1] = texto_informacion_dinero_insuficiente;
        array_mensajes[2] = texto_informacion_i_mas_d_insuficiente;
    }

    public virtual void Update()
    {
        int i = 0;
        while (i < Input.touchCount)
        {
            if (TouchPhase.Began == Input.GetTouch(i).phase)
            {
                input_position = Input.GetTouch(i).position;
                if (boton_cerrar_panel.HitTest(input_position))
                {
                    boton_cerrar_panel_pulsado = true;
                    Color color = boton_cerrar_panel.color;
                    color.a = 0.3f;
                    boton_cerrar_panel.color = color;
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
                if (boton_cerrar_panel_pulsado)
                {
                    if (boton_cerrar_panel.HitTest(input_position))
                    {
                        boton_cerrar_panel_pulsado = false;
                        Color color = boton_cerrar_panel.color;
                        color.a = 0.5f;
                        boton_cerrar_panel.color = color;
                        // The coroutine is started on this component, so it runs under this
                        // object's lifetime rather than the positioner's.
                        StartCoroutine(script_posicionador_panel_informacion.DesaparecerPorDerecha());
                        ActivarSonidoBoton();
                    }
                    else
                    {
                        boton_cerrar_panel_pulsado = false;
                        Color color = boton_cerrar_panel.color;
                        color.a = 0.5f;
                        boton_cerrar_panel.color = color;
                    }
                }
            }
            i++;
        }
    }

    public virtual void SetMensajeInformacion(string t)
    {
        texto_informacion_escena.text = t;
    }

    /// <summary>
    /// Hides all three messages, then shows only index msj, so exactly one is visible. An index
    /// outside 0 to 2 throws after all three have been hidden.
    /// </summary>
    public virtual void SetMensaje(int msj)
    {
        array_mensajes[0].gameObject.SetActive(false);
        array_mensajes[1].gameObject.SetActive(false);
        array_mensajes[2].gameObject.SetActive(false);
        array_mensajes[msj].gameObject.SetActive(true);
    }

    public virtual void DesactivarGUI()
    {
        gui_escena.SetActive(false);
        boton_informacion.SetActive(false);
    }

    /// <summary>
    /// This coroutine must be started with StartCoroutine. After t seconds it shows the scene GUI
    /// and the info button again, undoing DesactivarGUI.
    /// </summary>
    public virtual IEnumerator ActivarGUI(float t)
    {
        yield return new WaitForSeconds(t);
        gui_escena.SetActive(true);
        boton_informacion.SetActive(true);
    }

    /// <summary>
    /// Restores idle alpha 0.5 for each touch that is not over the close button; the pressed flag
    /// is left as it is.
    /// </summary>
    public virtual void ControlOnOverBotones()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            input_position = Input.GetTouch(i).position;
            if (!boton_cerrar_panel.HitTest(input_position))
            {
                Color color = boton_cerrar_panel.color;
                color.a = 0.5f;
                boton_cerrar_panel.color = color;
            }
        }
    }

    public virtual void ActivarSonidoBoton()
    {
        sonido_boton.PlayOneShot(sonido_boton.clip, 1f);
    }

    public virtual void Main()
    {
    }
}
