/*
 * Runs a race for up to twenty cars and treats the car at index 0 as the player. Start collects
 * the track's waypoints, counts the ones flagged as position markers, takes the cars from the
 * instantiator and sets them in grid order. Update then drives the stopwatch, counts the player's
 * laps from their travelled distance and keeps the best lap time. After the last lap,
 * FinalizarCarrera stops further updates, settles the final places (moving the player to last if
 * they quit), stores points per car and circuit in PlayerPrefs, and loads the results scene five
 * seconds later.
 */
using System;
using System.Collections;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class GameLogic : MonoBehaviour
{
    /// <summary>
    /// Race scripts indexed by car. Index 0 is the player's car, and lap counting, quitting and the
    /// global points total all read only that entry.
    /// </summary>
    Coche[] array_scripts_coches_carrera;

    GameObject[] array_coches_carrera;

    int[] array_posiciones_finales_players;

    /// <summary>
    /// Per-car flags that CalcularPosiciones uses so each car takes exactly one place, even when
    /// distances tie.
    /// </summary>
    bool[] array_coches_posicionados;

    GameObject Waypoints;

    GameObject[] array_waypoints;

    float distancia_etapa;

    /// <summary>
    /// Distances copied from the car scripts and sorted each time places are recomputed.
    /// </summary>
    UnityScript.Lang.Array array_distancias_recorridas_players;

    bool final_carrera;

    int lap;

    /// <summary>
    /// Number of position-marker waypoints, which is how much the player's distance grows per lap.
    /// Lap n completes when the distance equals this times n, plus 1.
    /// </summary>
    int numero_posicionadores_vuelta;

    public GUICarrera script_guicarrera;

    public ControlCronometro script_cronometro;

    /// <summary>
    /// Ensures the stopwatch is started only once, on the first frame the start is allowed.
    /// </summary>
    bool crono_iniciado;

    public GestionadorSalida script_gestionador_salida;

    public InstanciadorPlayers script_instanciador_players;

    public GameObject HUD3DEscena;

    public GameObject Semaforo;

    public GameLogic()
    {
        // Races begin on lap 1, and Update advances it as each lap completes.
        lap = 1;
    }

    public virtual int GetDistanciaEtapa()
    {
        // Truncates the stage distance toward zero, so 12.9 becomes 12.
        return (((int)(distancia_etapa)));
    }

    public virtual int GetLap()
    {
        return lap;
    }

    public virtual void Start()
    {
        Waypoints = GameObject.Find("Waypoints");
        // Must run before ExtraerNumeroPosicionadores, which walks array_waypoints.
        ExtraerWaypoints();
        numero_posicionadores_vuelta = ExtraerNumeroPosicionadores();
        array_coches_carrera = new GameObject[20];
        array_scripts_coches_carrera = new Coche[20];
        array_coches_carrera = script_instanciador_players.GetPlayers();
        array_scripts_coches_carrera = script_instanciador_players.GetScriptsCochesPlayers();
        // Keeps the device screen on during the race.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        VariablesGlobales.reproducir_musica_menus = false;
        VariablesGlobales.abandonar_carrera = false;
        VariablesGlobales.posicion_player_ultima_carrera = 0;
        // Starting best lap of 300, so any first lap timed below it replaces it.
        VariablesGlobales.mejor_tiempo_vuelta = 300.0f;
        array_distancias_recorridas_players = new UnityScript.Lang.Array(20);
        array_posiciones_finales_players = new int[20];
        array_coches_posicionados = new bool[20];
        // Needs array_scripts_coches_carrera filled above, since each car gets its index as its
        // starting place.
        EstablecerPosicionesIniciales();
        VariablesGlobales.EstablecerVueltasCarrera(VariablesGlobales.GetCarreraActual());
    }

    public virtual void Update()
    {
        if(!final_carrera)
        {
            if(script_gestionador_salida.GetSalidaPermitida() && !crono_iniciado)
            {
                crono_iniciado = true;
                script_cronometro.IniciarCronometro();
            }
            if(crono_iniciado)
            {
                script_cronometro.Cronometro();
            }
            // Checks laps on the player's car. With 4 markers, lap 1 ends when the distance is
            // exactly 5 and lap 2 at 9. The test is equality, so the distance must land on that
            // value on some frame.
            if(array_scripts_coches_carrera[0].GetDistanciaRecorrida() == (numero_posicionadores_vuelta * lap) + 1)
            {
                lap++;
                // Records the lap as best only when its time is strictly below the stored best,
                // then restarts the stopwatch for the next lap.
                if(!(VariablesGlobales.mejor_tiempo_vuelta <= script_cronometro.TiempoCronoNumerico()))
                {
                    VariablesGlobales.mejor_tiempo_vuelta = script_cronometro.TiempoCronoNumerico();
                    script_guicarrera.ActualizarHUDMejorTiempoVuelta(VariablesGlobales.mejor_tiempo_vuelta);
                }
                script_cronometro.IniciarCronometro();
            }
            // After the final lap, lap is one past the lap count, so a 3-lap race ends when lap
            // becomes 4.
            if(VariablesGlobales.GetNumeroVueltasCircuito() == (lap - 1))
            {
                // FinalizarCarrera sets final_carrera before its first yield, so this block is
                // skipped from the next frame and the coroutine starts only once.
                StartCoroutine(this.FinalizarCarrera());
            }
        }
    }

    public virtual int ExtraerNumeroPosicionadores()
    {
        int numero_posicionadores = 0;
        
        // Counts child waypoints whose Waypoint component reports being a position marker. Every
        // child must carry a Waypoint component.
        for(int i = 0; (i < array_waypoints.Length); i++)
        {
            if(((Waypoint)(array_waypoints[i].GetComponent(typeof(Waypoint)))).GetEsPosicionador())
            {
                numero_posicionadores = numero_posicionadores + 1;
            }
        }
        
        return numero_posicionadores;
    }

    public virtual void ExtraerWaypoints()
    {
        // Children are taken in hierarchy order, so array order follows their order under the
        // Waypoints object.
        array_waypoints = new GameObject[Waypoints.transform.childCount];
        for(int i = 0; (i < array_waypoints.Length); i++)
        {
            array_waypoints[i] = Waypoints.transform.GetChild(i).gameObject;
        }
    }

    public virtual System.Collections.IEnumerator FinalizarCarrera()
    {
        // Set first so Update stops counting laps and does not start this coroutine again.
        final_carrera = true;
        HUD3DEscena.SetActive(false);
        Semaforo.SetActive(false);
        // On quitting, the HUD shows last place (19) and every car behind the player moves up one.
        if(VariablesGlobales.abandonar_carrera)
        {
            script_guicarrera.ActivarHUDFinalCarrera(19);
            ReordenarPosicionesPorAbandonoPlayer();
            // The stored place is 1-based, so internal position 0 becomes 1.
            VariablesGlobales.posicion_player_ultima_carrera = array_scripts_coches_carrera[0].GetPosicion() + 1;
            ComprobarRecordVelocidad();
        }
        else
        {
            script_guicarrera.ActivarHUDFinalCarrera(array_scripts_coches_carrera[0].GetPosicion());
            VariablesGlobales.posicion_player_ultima_carrera = array_scripts_coches_carrera[0].GetPosicion() + 1;
            ComprobarRecordVelocidad();
        }
        // Restores normal time in case the race was paused or sped up by GestionadorEstadoEscena.
        // WaitForSeconds uses scaled time, so with timeScale 0 the wait below would never end.
        Time.timeScale = 1;
        EstablecerPuntuaciones();
        yield return new WaitForSeconds(5);
        Application.LoadLevel("EscenaResultadoPartida");
    }

    public virtual void CalcularPosiciones()
    {
        int i = 0;
        
        // Clears the flags so each call assigns places from scratch.
        for(i = 0; (i < array_coches_posicionados.Length); i++)
        {
            array_coches_posicionados[i] = false;
        }
        
        for(i = 0; (i < array_distancias_recorridas_players.length); i++)
        {
            array_distancias_recorridas_players[i] = array_scripts_coches_carrera[i].GetDistanciaRecorrida();
        }
        
        // The ascending sort puts the smallest distance first, so sorted index i maps to place 19
        // - i, and the largest of 20 distances gets place 0. On a tie, the lower car index is
        // matched first and takes the worse place, because the inner loop scans from index 0 and
        // skips cars already placed.
        array_distancias_recorridas_players.Sort();
        for(i = 0; (i < array_distancias_recorridas_players.length); i++)
        {
            for(int j = 0; (j < array_scripts_coches_carrera.Length); j++)
            {
                if(!array_coches_posicionados[j] && (RuntimeServices.EqualityOperator(array_distancias_recorridas_players[i], array_scripts_coches_carrera[j].GetDistanciaRecorrida())))
                {
                    array_coches_posicionados[j] = true;
                    array_scripts_coches_carrera[j].SetPosicion(19 - i);
                    break;
                }
            }
        }
    }

    public virtual void ImprimirPosicionesPrueba(string t)
    {
        for(int i = 0; (i < array_scripts_coches_carrera.Length); i++)
        {
            Debug.Log(t + " -- " + array_scripts_coches_carrera[i].GetPosicion());
        }
    }

    public virtual void ReordenarPosicionesPorAbandonoPlayer()
    {
        // Moves the player to last and closes the gap. With the player at place 3, cars at places
        // 4 to 19 become 3 to 18 and the player takes 19. Index 0 is skipped in the loop because
        // it already holds 19.
        int posicion_actual_player_abandona = array_scripts_coches_carrera[0].GetPosicion();
        array_scripts_coches_carrera[0].SetPosicion(19);
        for(int i = 0; (i < array_scripts_coches_carrera.Length); i++)
        {
            if((i > 0) && (array_scripts_coches_carrera[i].GetPosicion() > posicion_actual_player_abandona))
            {
                array_scripts_coches_carrera[i].SetPosicion(array_scripts_coches_carrera[i].GetPosicion() - 1);
            }
        }
    }

    public virtual void EstablecerPosicionesIniciales()
    {
        // Grid order follows car index, so car 0 starts at place 0.
        for(int i = 0; (i < array_scripts_coches_carrera.Length); i++)
        {
            array_scripts_coches_carrera[i].SetPosicion(i);
        }
    }

    public virtual void ComprobarRecordVelocidad()
    {
        // Checks thresholds from highest to lowest and reports only the first one the record
        // exceeds whose speed achievement (23 down to 19) is still locked, passing threshold plus
        // one. For a record of 240, the 250 check fails, then 231 is reported if achievement 22 is
        // locked; otherwise the 220 check follows.
        if(!(VariablesGlobales.velocidad_record_player <= 250) && !VariablesGlobales.GetLogrosDesbloqueados(23))
        {
            VariablesGlobales.SetVelocidadMaximaconseguida(251);
        }
        else if(!(VariablesGlobales.velocidad_record_player <= 230) && !VariablesGlobales.GetLogrosDesbloqueados(22))
        {
            VariablesGlobales.SetVelocidadMaximaconseguida(231);
        }
        else if(!(VariablesGlobales.velocidad_record_player <= 220) && !VariablesGlobales.GetLogrosDesbloqueados(21))
        {
            VariablesGlobales.SetVelocidadMaximaconseguida(221);
        }
        else if(!(VariablesGlobales.velocidad_record_player <= 200) && !VariablesGlobales.GetLogrosDesbloqueados(20))
        {
            VariablesGlobales.SetVelocidadMaximaconseguida(201);
        }
        else if(!(VariablesGlobales.velocidad_record_player <= 190) && !VariablesGlobales.GetLogrosDesbloqueados(19))
        {
            VariablesGlobales.SetVelocidadMaximaconseguida(191);
        }
    }

    public virtual void EstablecerPuntuaciones()
    {
        // Expects exactly 20 car scripts. Places 0 to 8 earn 25, 18, 15, 10, 8, 6, 4, 2 and 1
        // points, and any other place earns 0. Each score is keyed by car index and current
        // circuit.
        for(int i = 0; (i < 20); i++)
        {
            if(array_scripts_coches_carrera[i].GetPosicion() == 0)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 25);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 1)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 18);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 2)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 15);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 3)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 10);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 4)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 8);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 5)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 6);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 6)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 4);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 7)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 2);
            }
            else if(array_scripts_coches_carrera[i].GetPosicion() == 8)
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 1);
            }
            else
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 0);
            }
            // A player who quit scores 0 whatever their place.
            if((i == 0) && (VariablesGlobales.abandonar_carrera))
            {
                PlayerPrefs.SetInt("PUNTUACION_PLAYER_0_CIRCUITO_" + VariablesGlobales.GetCarreraActual(), 0);
            }
        }
        // Adds only the player's score for this circuit to the running total. A missing total key
        // reads as 0.
        PlayerPrefs.SetInt("PuntosTotalesGlobales", PlayerPrefs.GetInt("PuntosTotalesGlobales") + PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_" + VariablesGlobales.GetCarreraActual()));
    }

    public virtual void Main()
    {
    
    }
}
