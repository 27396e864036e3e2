/*
 * Runs a countdown-style progress HUD for a timed stop. Start takes the player list from the
 * instancer and reads the stop duration from the first player's Coche. Each time the object is
 * enabled, OnEnable resets progress and elapsed time. Update then advances progress from 0 to 100
 * over that duration, swaps the texture frame and shows the elapsed seconds. Once progress passes
 * 101, it stops and hides the whole object 1.5 seconds later, so the next activation starts fresh
 * through OnEnable.
 */
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class IndicadorProgresoCambioRuedas : MonoBehaviour
{
    public Texture2D[] array_texturas_progreso;
    public GUITexture guitexture_progreso;
    public GUIText texto_tiempo;
    private float progreso;
    private float tiempo_progreso;
    private float tiempo_parada;
    private float velocidad_progreso;
    private bool progreso_finalizado;
    private GameObject[] array_coches_carrera;
    private Coche script_coche_player;
    public InstanciadorPlayers script_instanciador_players; 
    /// <summary>
    /// The new value only affects the speed the next time OnEnable or Start recomputes it.
    /// </summary>
    public virtual void SetTiempoParada(float t)
    {
        this.tiempo_parada = t;
    }

    public virtual void Start()
    {
        this.array_coches_carrera = (GameObject[])new UnityScript.Lang.Array(20).ToBuiltin(typeof(GameObject));
        this.array_coches_carrera = this.script_instanciador_players.GetPlayers();
        this.script_coche_player = (Coche)this.array_coches_carrera[0].GetComponent(typeof(Coche));
        this.tiempo_parada = this.script_coche_player.GetTiempoParada();
        // Progress units per second needed to reach 100 in the stop time, e.g. a 4-second stop
        // gives 25 per second.
        this.velocidad_progreso = 100 / this.tiempo_parada;
    }

    public virtual void OnEnable()
    {
        this.progreso = 0;
        this.tiempo_progreso = 0;
        this.progreso_finalizado = false;
        // Recomputed here so that a value set through SetTiempoParada applies to this run.
        this.velocidad_progreso = 100 / this.tiempo_parada;
    }

    public virtual void Update()
    {
        if (!this.progreso_finalizado)
        {
            this.progreso = this.progreso + (Time.deltaTime * this.velocidad_progreso);
            // The progressed flag keeps this branch from running again, so the hide coroutine
            // starts once per activation.
            if (!(this.progreso > 101))
            {
                // Frames are indexed in reverse: progress 0 picks element 100 and progress 100.x
                // picks element 0, so the array is read from 100 down to 0.
                this.guitexture_progreso.texture = this.array_texturas_progreso[100 - Mathf.FloorToInt(this.progreso)];
            }
            else
            {
                this.progreso_finalizado = true;
                this.StartCoroutine_Auto(this.DesactivarHUDProgreso());
            }
            this.tiempo_progreso = this.tiempo_progreso + Time.deltaTime;
            // Rounded to one decimal, e.g. 2.37 seconds shows as "2.4" with "sec" on the next
            // line.
            this.texto_tiempo.text = ((System.Math.Round(this.tiempo_progreso, 1)).ToString() + "\nsec");
        }
    }

    
    public virtual IEnumerator DesactivarHUDProgreso()
    {
        yield return new WaitForSeconds(1.5f);
        this.gameObject.SetActive(false);
    }

    
    public virtual void Main()
    {
    }
}
