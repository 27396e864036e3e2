/*
 * Drives four touch buttons that pause the scene or run it at one of three speeds, writing the
 * chosen state straight to Time.timeScale. A touch that begins on an active button marks it
 * pressed and dims it to alpha 0.3. ControlOnOverBotones resets to 0.5 any button a touch is not
 * over. A touch that ends over the pressed button applies its state, and otherwise the press is
 * dropped. SetEstadoEscena updates the time scale, the visible button and the sound effects
 * together.
 */
using System;
using UnityEngine;

[Serializable]
public class GestionadorEstadoEscena : MonoBehaviour
{
    public GUITexture boton_velocidad_0;

    public GUITexture boton_velocidad_1;

    public GUITexture boton_velocidad_2;

    public GUITexture boton_pausa;

    /// <summary>
    /// Pressed flags are set when a touch begins on a button and cleared when a touch ends. They
    /// carry a press from its start to its release across frames.
    /// </summary>
    bool boton_velocidad_0_pulsado;

    bool boton_velocidad_1_pulsado;

    bool boton_velocidad_2_pulsado;

    bool boton_pausa_pulsado;

    public Texture2D textura_pausa_activado;

    public Texture2D textura_velocidad_0_activado;

    public Texture2D textura_velocidad_1_activado;

    public Texture2D textura_velocidad_2_activado;

    /// <summary>
    /// Current state, equal to Time.timeScale once set: 0 is paused, 1 is normal, and 2 and 3 are
    /// faster.
    /// </summary>
    int estado_escena;

    /// <summary>
    /// Position of the touch being handled, shared by the loops in Update and ControlOnOverBotones.
    /// </summary>
    Vector2 input_position;

    public GestionadorSonido script_gestionador_sonido;

    public GestionadorEstadoEscena()
    {
    }

    public virtual void Start()
    {
        // Starts in the normal-speed state, so only the first speed button is shown. timeScale
        // itself is not set here.
        estado_escena = 1;
        CambiarTexturasBotones(1);
    }

    public virtual void Update()
    {
        int i = 0;
        
        // First pass. Each touch that began this frame presses at most one button, checked in the
        // order speed 0, 1, 2, then pause. Buttons whose object is inactive ignore the touch, and
        // all buttons ignore it while the race is being abandoned.
        for(i = 0; (i < Input.touchCount); i++)
        {
            if(Input.GetTouch(i).phase == TouchPhase.Began)
            {
                input_position = Input.GetTouch(i).position;
                if(boton_velocidad_0.HitTest(input_position) && boton_velocidad_0.gameObject.activeInHierarchy && !VariablesGlobales.abandonar_carrera)
                {
                    boton_velocidad_0_pulsado = true;
                    Color color_boton = boton_velocidad_0.color;
                    color_boton.a = 0.3f;
                    boton_velocidad_0.color = color_boton;
                }
                else if(boton_velocidad_1.HitTest(input_position) && boton_velocidad_1.gameObject.activeInHierarchy && !VariablesGlobales.abandonar_carrera)
                {
                    boton_velocidad_1_pulsado = true;
                    Color color_boton = boton_velocidad_1.color;
                    color_boton.a = 0.3f;
                    boton_velocidad_1.color = color_boton;
                }
                else if(boton_velocidad_2.HitTest(input_position) && boton_velocidad_2.gameObject.activeInHierarchy && !VariablesGlobales.abandonar_carrera)
                {
                    boton_velocidad_2_pulsado = true;
                    Color color_boton = boton_velocidad_2.color;
                    color_boton.a = 0.3f;
                    boton_velocidad_2.color = color_boton;
                }
                else if(boton_pausa.HitTest(input_position) && boton_pausa.gameObject.activeInHierarchy && !VariablesGlobales.abandonar_carrera)
                {
                    boton_pausa_pulsado = true;
                    Color color_boton = boton_pausa.color;
                    color_boton.a = 0.3f;
                    boton_pausa.color = color_boton;
                }
            }
        }
        // Runs between press and release, so a button dimmed this frame returns to 0.5 if any
        // current touch lies outside it, such as a second finger elsewhere on screen.
        ControlOnOverBotones();
        // Second pass. Each ended touch resolves only the first pressed flag, in the same order.
        // If the touch is released over that button, the button's state is applied. Otherwise the
        // flag is cleared and alpha returns to 0.5.
        for(i = 0; (i < Input.touchCount); i++)
        {
            if(Input.GetTouch(i).phase == TouchPhase.Ended)
            {
                input_position = Input.GetTouch(i).position;
                if(boton_velocidad_0_pulsado)
                {
                    if(boton_velocidad_0.HitTest(input_position))
                    {
                        boton_velocidad_0_pulsado = false;
                        Color color_boton = boton_velocidad_0.color;
                        color_boton.a = 0.5f;
                        boton_velocidad_0.color = color_boton;
                        // Button numbers are offset from states: speed 0 sets 1, speed 1 sets 2,
                        // speed 2 sets 3 and pause sets 0.
                        SetEstadoEscena(1);
                    }
                    else
                    {
                        boton_velocidad_0_pulsado = false;
                        Color color_boton = boton_velocidad_0.color;
                        color_boton.a = 0.5f;
                        boton_velocidad_0.color = color_boton;
                    }
                }
                else if(boton_velocidad_1_pulsado)
                {
                    if(boton_velocidad_1.HitTest(input_position))
                    {
                        boton_velocidad_1_pulsado = false;
                        Color color_boton = boton_velocidad_1.color;
                        color_boton.a = 0.5f;
                        boton_velocidad_1.color = color_boton;
                        SetEstadoEscena(2);
                    }
                    else
                    {
                        boton_velocidad_1_pulsado = false;
                        Color color_boton = boton_velocidad_1.color;
                        color_boton.a = 0.5f;
                        boton_velocidad_1.color = color_boton;
                    }
                }
                else if(boton_velocidad_2_pulsado)
                {
                    if(boton_velocidad_2.HitTest(input_position))
                    {
                        boton_velocidad_2_pulsado = false;
                        Color color_boton = boton_velocidad_2.color;
                        color_boton.a = 0.5f;
                        boton_velocidad_2.color = color_boton;
                        SetEstadoEscena(3);
                    }
                    else
                    {
                        boton_velocidad_2_pulsado = false;
                        Color color_boton = boton_velocidad_2.color;
                        color_boton.a = 0.5f;
                        boton_velocidad_2.color = color_boton;
                    }
                }
                else if(boton_pausa_pulsado)
                {
                    if(boton_pausa.HitTest(input_position))
                    {
                        boton_pausa_pulsado = false;
                        Color color_boton = boton_pausa.color;
                        color_boton.a = 0.5f;
                        boton_pausa.color = color_boton;
                        SetEstadoEscena(0);
                    }
                    else
                    {
                        boton_pausa_pulsado = false;
                        Color color_boton = boton_pausa.color;
                        color_boton.a = 0.5f;
                        boton_pausa.color = color_boton;
                    }
                }
            }
        }
    }

    public virtual void ControlOnOverBotones()
    {
        // Checks every touch in any phase, so a finger sliding off a pressed button brightens it
        // while the press is still pending.
        for(int i = 0; (i < Input.touchCount); i++)
        {
            input_position = Input.GetTouch(i).position;
            if(!boton_velocidad_0.HitTest(input_position))
            {
                Color color_boton = boton_velocidad_0.color;
                color_boton.a = 0.5f;
                boton_velocidad_0.color = color_boton;
            }
            if(!boton_velocidad_1.HitTest(input_position))
            {
                Color color_boton = boton_velocidad_1.color;
                color_boton.a = 0.5f;
                boton_velocidad_1.color = color_boton;
            }
            if(!boton_velocidad_2.HitTest(input_position))
            {
                Color color_boton = boton_velocidad_2.color;
                color_boton.a = 0.5f;
                boton_velocidad_2.color = color_boton;
            }
            if(!boton_pausa.HitTest(input_position))
            {
                Color color_boton = boton_pausa.color;
                color_boton.a = 0.5f;
                boton_pausa.color = color_boton;
            }
        }
    }

    public virtual void CambiarTexturasBotones(int v)
    {
        // Shows only the button for state v, with its active texture, and disables the other
        // three. Values outside 0 to 3 change nothing. Each button is shown in the state it
        // selects; for example, state 2 shows speed button 1.
        if((v == 0))
        {
            boton_pausa.texture = textura_pausa_activado;
            boton_velocidad_0.texture = null;
            boton_velocidad_1.texture = null;
            boton_velocidad_2.texture = null;
            boton_pausa.enabled = true;
            boton_velocidad_0.enabled = false;
            boton_velocidad_1.enabled = false;
            boton_velocidad_2.enabled = false;
        }
        else if((v == 1))
        {
            boton_pausa.texture = null;
            boton_velocidad_0.texture = textura_velocidad_0_activado;
            boton_velocidad_1.texture = null;
            boton_velocidad_2.texture = null;
            boton_pausa.enabled = false;
            boton_velocidad_0.enabled = true;
            boton_velocidad_1.enabled = false;
            boton_velocidad_2.enabled = false;
        }
        else if((v == 2))
        {
            boton_pausa.texture = null;
            boton_velocidad_0.texture = null;
            boton_velocidad_1.texture = textura_velocidad_1_activado;
            boton_velocidad_2.texture = null;
            boton_pausa.enabled = false;
            boton_velocidad_0.enabled = false;
            boton_velocidad_1.enabled = true;
            boton_velocidad_2.enabled = false;
        }
        else if((v == 3))
        {
            boton_pausa.texture = null;
            boton_velocidad_0.texture = null;
            boton_velocidad_1.texture = null;
            boton_velocidad_2.texture = textura_velocidad_2_activado;
            boton_pausa.enabled = false;
            boton_velocidad_0.enabled = false;
            boton_velocidad_1.enabled = false;
            boton_velocidad_2.enabled = true;
        }
    }

    public virtual int GetEstadoEscena()
    {
        return estado_escena;
    }

    public virtual void SetEstadoEscena(int e)
    {
        // The state is the time multiplier itself: 0 freezes scaled time and 3 runs it three times
        // as fast.
        Time.timeScale = e;
        estado_escena = e;
        CambiarTexturasBotones(e);
        // Sound effects stay on only at normal speed (1, or any other value through default) and
        // are turned off when paused or sped up.
        switch(e)
        {
        case 0:
        case 2:
        case 3:
            script_gestionador_sonido.ActivarEfectosSonidos(false);
            break;
        default:
            script_gestionador_sonido.ActivarEfectosSonidos(true);
            break;
        }
    }

    public virtual int GetAudioListener()
    {
        // Truncates the listener volume, so anything below 1, such as 0.5, reads as 0.
        return ((int)(AudioListener.volume));
    }

    public virtual void SetAudioListener(int estado)
    {
        // Listener volume runs from 0 to 1, so 0 mutes and 1 is full volume.
        AudioListener.volume = estado;
    }

    public virtual void Main()
    {
    
    }
}
