/*
 * Drives one touch button that opens the information panel. Each frame, Update first marks the
 * button pressed and dims it when a touch begins on it. It then restores the idle look for touches
 * elsewhere. When a touch ends over the still-pressed button, it hides the scene GUI, shows
 * message 0 and activates the panel; a release off the button only cancels the press. Alpha 0.3
 * marks pressed and 0.5 marks idle.
 */
using UnityEngine;
using System;

[Serializable]
public class LogicaBotonInformacion : MonoBehaviour
{
    public GameObject panel_informacion;
    public GUITexture boton_informacion;
    /// <summary>
    /// Set when a touch begins over the button and cleared when a touch ends, so a press only
    /// counts if it also ends over the button.
    /// </summary>
    private bool boton_informacion_pulsado;
    public AudioSource sonido_boton;
    public AudioSource sonido_desplazamiento_botones;
    public LogicaPanelInformacion script_logica_panel_informacion;
    private Vector2 input_position;

    public virtual void Start()
    {
        // The panel stays hidden until the button is tapped.
        panel_informacion.SetActive(false);
    }

    public virtual void Update()
    {
        int i = 0;
        while (i < Input.touchCount)
        {
            if (TouchPhase.Began == Input.GetTouch(i).phase)
            {
                input_position = Input.GetTouch(i).position;
                // Touches on the button while it is inactive in the hierarchy are ignored, so a
                // hidden button cannot be pressed.
                if (boton_informacion.HitTest(input_position) && boton_informacion.gameObject.activeInHierarchy)
                {
                    boton_informacion_pulsado = true;
                    Color color = boton_informacion.color;
                    color.a = 0.3f;
                    boton_informacion.color = color;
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
                if (boton_informacion_pulsado)
                {
                    if (boton_informacion.HitTest(input_position))
                    {
                        boton_informacion_pulsado = false;
                        Color color = boton_informacion.color;
                        color.a = 0.5f;
                        boton_informacion.color = color;
                        script_logica_panel_informacion.DesactivarGUI();
                        sonido_desplazamiento_botones.PlayOneShot(sonido_desplazamiento_botones.clip, 1);
                        script_logica_panel_informacion.SetMensaje(0);
                        panel_informacion.SetActive(true);
                        ActivarSonidoBoton();
                    }
                    else
                    {
                        boton_informacion_pulsado = false;
                        Color color = boton_informacion.color;
                        color.a = 0.5f;
                        boton_informacion.color = color;
                    }
                }
            }
            i++;
        }
    }

    public virtual void ControlOnOverBotones()
    {
        for (int i = 0; i < Input.touchCount; i++)
        {
            input_position = Input.GetTouch(i).position;
            // Restores idle alpha whenever any current touch lies outside the button, so with two
            // touches, one off the button undoes the dimming from the other; the pressed flag is
            // left unchanged.
            if (!boton_informacion.HitTest(input_position))
            {
                Color color = boton_informacion.color;
                color.a = 0.5f;
                boton_informacion.color = color;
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
