/*
 * Drives a race HUD built on Unity's legacy GUIText and GUITexture components, using the car, tyre
 * and driver components that InstanciadorPlayers returns in Start. Index 0 of those arrays is
 * always read as the player, and the other arrays are paired with them by the same index. Update
 * redraws the fuel bar and speedometer every frame, and on two timers (1 s and 0.2 s) it refreshes
 * the side standings panel, the lap counter and the timer text. FixedUpdate runs a fade-in, hold
 * and fade-out cycle for AI pit-stop announcements, fed by MostrarNuevoMensajePitStopIA and a
 * nine-slot queue. The public Actualizar, MostrarHUDRebufo and ActivarHUDFinalCarrera methods only
 * write the values they receive into the HUD, and nothing in this class calls them.
 */
using System;
using System.Collections;
using UnityScript.Lang;
using Boo.Lang.Runtime;

[Serializable]
public class GUICarrera : UnityEngine.MonoBehaviour
{
    public UnityEngine.GUIText guitext_nombre_piloto;
    public UnityEngine.GUITexture guitexture_icono_piloto;
    public UnityEngine.GUITexture guitexture_icono_neumatico;
    public UnityEngine.GUITexture guitexture_fondo_mensaje;
    /// <summary>
    /// Fixed-size FIFO of pending announcements: null marks an empty slot, slots fill from the
    /// front, and slot 0 is always the next message to show.
    /// </summary>
    private MensajePitStopIA[] cola_mensajes;
    /// <summary>
    /// True while slot 0 of cola_mensajes holds a message; EliminarMensajeCola clears it once the
    /// queue empties.
    /// </summary>
    private bool mensajes_en_cola;
    /// <summary>
    /// Fade phase flags for the announcement widgets. Between the two phases both are false, and
    /// the alpha holds at full while DisminuirAlpha waits.
    /// </summary>
    private bool aumentar_alpha;
    private bool disminuir_alpha;
    /// <summary>
    /// Seconds the announcement stays fully visible before fading out; it is copied from the
    /// message when display starts.
    /// </summary>
    private float duracion_mensaje;
    /// <summary>
    /// Set when an announcement starts. Only FixedUpdate clears it, once the name text object has
    /// been deactivated.
    /// </summary>
    private bool mostrando_mensaje;
    private bool mostrar_mensaje;
    public UnityEngine.GUITexture barra_estado_deposito_gasolina;
    public UnityEngine.Texture2D[] array_texturas_desgaste_neumaticos;
    public UnityEngine.GUITexture[] array_guitextures_desgaste_neumaticos;
    public UnityEngine.GUITexture guitexture_desgaste_neumaticos_player;
    public UnityEngine.GUITexture[] array_guitextures_colores_pilotos;
    public UnityEngine.Texture2D[] array_texturas_tiempo_meteorologico;
    public UnityEngine.Texture2D[] array_texturas_neumaticos;
    public UnityEngine.GUITexture[] array_guitextures_neumaticos;
    public UnityEngine.GUITexture guitexture_neumatico_hud_superior_player;
    public UnityEngine.GUIText[] array_guitext_pilotos;
    public UnityEngine.GUIText[] array_guitext_posiciones;
    public UnityEngine.GUITexture[] array_guitextures_icono_coche;
    public UnityEngine.GUITexture[] array_guitextures_fondos;
    private float factor_disminucion_barras_laterales;
    /// <summary>
    /// Pixels of fuel bar width per unit of fuel reading; set in Start.
    /// </summary>
    private float factor_disminucion_barra_deposito_gasolina;
    public UnityEngine.GUITexture hud_tiempo_actual;
    public UnityEngine.GUITexture hud_tiempo_previsto;
    public UnityEngine.GameObject hud_rebufo;
    public UnityEngine.GUIText hud_velocidad_player;
    /// <summary>
    /// Seconds of positive speed since the speedometer wobble amplitude was last re-rolled.
    /// </summary>
    private float tiempo_cambio_efecto_cuentakilometros;
    /// <summary>
    /// Current wobble amplitude in mph. It stays 0 until the first re-roll, so no wobble shows for
    /// the first 3 s of movement.
    /// </summary>
    private int rango;
    public UnityEngine.GUIText guitext_lap;
    public UnityEngine.GameObject hud_finish;
    public UnityEngine.GUIText texto_posicion_final_carrera;
    public UnityEngine.GUIText texto_linea_final_carrera;
    public UnityEngine.GUIText texto_tiempo_final_carrera;
    public UnityEngine.GUIText texto_posicion_final_carrera_sombra;
    public UnityEngine.GUIText texto_tiempo_final_carrera_sombra;
    public UnityEngine.GUITexture hud_estado_pista;
    public UnityEngine.Texture2D textura_pista_seca;
    public UnityEngine.Texture2D textura_pista_mojada;
    public UnityEngine.Texture2D textura_pista_nieve;
    public UnityEngine.GUIText guitext_temperatura_pista;
    public UnityEngine.GUIText guitext_crono_actual;
    private string texto_mejor_tiempo_vuelta;
    public UnityEngine.GUIText guitext_conduccion;
    public UnityEngine.GUIText guitext_reglajes;
    public UnityEngine.GUIText guitext_neumaticos;
    private string texto_conduccion_seleccionada;
    private string texto_reglajes_seleccionados;
    private string texto_neumaticos_seleccionados;
    public UnityEngine.GUIText texto_tiempo_actual;
    public UnityEngine.GUIText texto_tiempo_previsto;
    public UnityEngine.GUIText guitext_posicion_icono;
    private DepositoGasolina script_deposito_gasolina;
    private GameLogic script_game_logic;
    public ControlCronometro script_cronometro;
    public InstanciadorPlayers script_instanciador_players;
    private UnityEngine.GameObject[] array_coches_carrera;
    private Coche[] array_script_coches;
    private Neumaticos[] array_script_neumaticos;
    private Piloto[] array_script_pilotos;
    /// <summary>
    /// Next Time.time at which the standings panel and lap text may refresh; tiempo_1 does the same
    /// for the timer text. Both start at 0, so the first Update refreshes everything.
    /// </summary>
    private float tiempo_0;
    private float retardo_0;
    private float tiempo_1;
    private float retardo_1;
    private float velocidad_actual_player;
    public GUICarrera()
    {
        // Refresh intervals: 1 s for standings and lap counter, 0.2 s for the lap timer text.
        this.retardo_0 = 1;
        this.retardo_1 = 0.2f;
    }
    public virtual void Start()
    {
        this.array_coches_carrera = (UnityEngine.GameObject[])new UnityScript.Lang.Array(20).ToBuiltin(typeof(UnityEngine.GameObject));
        this.array_script_coches = (Coche[])new UnityScript.Lang.Array(20).ToBuiltin(typeof(Coche));
        this.array_script_neumaticos = (Neumaticos[])new UnityScript.Lang.Array(20).ToBuiltin(typeof(Neumaticos));
        this.array_script_pilotos = (Piloto[])new UnityScript.Lang.Array(20).ToBuiltin(typeof(Piloto));
        // These four arrays are read in parallel: entry i of each describes the same car, and
        // entry 0 is the player.
        this.array_coches_carrera = this.script_instanciador_players.GetPlayers();
        this.array_script_coches = this.script_instanciador_players.GetScriptsCochesPlayers();
        this.array_script_neumaticos = this.script_instanciador_players.GetScriptsNeumaticosPlayers();
        this.array_script_pilotos = this.script_instanciador_players.GetScriptsPilotosPlayers();
        // The fuel bar always follows the player's car.
        this.script_deposito_gasolina = ((DepositoGasolina)this.array_coches_carrera[0].GetComponent(typeof(DepositoGasolina)));
        // Announcement widgets start hidden. FixedUpdate uses the active state of the name text to
        // tell whether a message is on screen.
        this.guitext_nombre_piloto.gameObject.SetActive(false);
        this.guitexture_icono_piloto.gameObject.SetActive(false);
        this.guitexture_icono_neumatico.gameObject.SetActive(false);
        this.guitexture_fondo_mensaje.gameObject.SetActive(false);
        // Nine empty slots; ColocarMensajeCola fills the first null one.
        this.cola_mensajes = (MensajePitStopIA[])new UnityScript.Lang.Array(9).ToBuiltin(typeof(MensajePitStopIA));
        // Cached best-lap line, reused by EstablecerHUDCrono and ActivarHUDFinalCarrera until
        // ActualizarHUDMejorTiempoVuelta rebuilds it.
        this.texto_mejor_tiempo_vuelta = TextoJuego.texto_mejor_tiempo_vuelta + ": " + this.script_cronometro.EstablecerFormatoTiempo(VariablesGlobales.mejor_tiempo_vuelta);
        this.script_game_logic = ((GameLogic)this.GetComponent(typeof(GameLogic)));
        // The bar's starting width is taken as a full tank. For example, 200 px / 100 gives 2 px
        // per unit, so a reading of 35 draws a 70 px bar.
        this.factor_disminucion_barra_deposito_gasolina = this.barra_estado_deposito_gasolina.guiTexture.pixelInset.width / 100;
        // These three labels are written once here and change later only if the methods are called
        // again.
        this.EstablecerHUDConduccionSeleccionada();
        this.EstablecerHUDReglajesSeleccionado();
        this.EstablecerHUDNeumaticosMontados();
        this.hud_finish.SetActive(false);
    }
    public virtual void FixedUpdate()
    {
        // Fade state machine. It acts only while the name text is active; the other three widgets
        // copy its alpha.
        if (this.guitext_nombre_piloto.gameObject.activeSelf)
        {
            if (this.aumentar_alpha)
            {
                // Fade-in adds 0.02 per fixed step, so it takes about 50 steps to go from 0 to
                // fully opaque.
                if (!(this.guitext_nombre_piloto.color.a >= 1))
                {
                    UnityEngine.Color color_nombre = this.guitext_nombre_piloto.color;
                    color_nombre.a = this.guitext_nombre_piloto.color.a + 0.02f;
                    this.guitext_nombre_piloto.color = color_nombre;
                    UnityEngine.Color color_icono_piloto = this.guitexture_icono_piloto.color;
                    color_icono_piloto.a = this.guitext_nombre_piloto.color.a;
                    this.guitexture_icono_piloto.color = color_icono_piloto;
                    UnityEngine.Color color_icono_neumatico = this.guitexture_icono_neumatico.color;
                    color_icono_neumatico.a = this.guitext_nombre_piloto.color.a;
                    this.guitexture_icono_neumatico.color = color_icono_neumatico;
                    UnityEngine.Color color_fondo = this.guitexture_fondo_mensaje.color;
                    // The background always runs at half the text's alpha, so it peaks at 0.5.
                    color_fondo.a = this.guitext_nombre_piloto.color.a * 0.5f;
                    this.guitexture_fondo_mensaje.color = color_fondo;
                }
                else
                {
                    // Once fully visible, fade-in stops and the coroutine waits duracion_mensaje
                    // seconds before switching on the fade-out.
                    if (!(this.guitext_nombre_piloto.color.a < 1))
                    {
                        this.aumentar_alpha = false;
                        this.StartCoroutine_Auto(this.DisminuirAlpha(this.duracion_mensaje));
                    }
                }
            }
            else
            {
                if (this.disminuir_alpha)
                {
                    UnityEngine.Color color_nombre = this.guitext_nombre_piloto.color;
                    // Fade-out subtracts 0.01 per step, about 100 steps, so it is twice as slow as
                    // the fade-in.
                    color_nombre.a = this.guitext_nombre_piloto.color.a - 0.01f;
                    this.guitext_nombre_piloto.color = color_nombre;
                    UnityEngine.Color color_icono_piloto = this.guitexture_icono_piloto.color;
                    color_icono_piloto.a = this.guitext_nombre_piloto.color.a;
                    this.guitexture_icono_piloto.color = color_icono_piloto;
                    UnityEngine.Color color_icono_neumatico = this.guitexture_icono_neumatico.color;
                    color_icono_neumatico.a = this.guitext_nombre_piloto.color.a;
                    this.guitexture_icono_neumatico.color = color_icono_neumatico;
                    UnityEngine.Color color_fondo = this.guitexture_fondo_mensaje.color;
                    color_fondo.a = this.guitext_nombre_piloto.color.a * 0.5f;
                    this.guitexture_fondo_mensaje.color = color_fondo;
                    // When alpha reaches 0, all four widgets are hidden. mostrando_mensaje is only
                    // cleared on the next step, so a queued message starts one fixed step later.
                    if (!(this.guitext_nombre_piloto.color.a > 0))
                    {
                        this.disminuir_alpha = false;
                        this.guitext_nombre_piloto.gameObject.SetActive(false);
                        this.guitexture_icono_piloto.gameObject.SetActive(false);
                        this.guitexture_icono_neumatico.gameObject.SetActive(false);
                        this.guitexture_fondo_mensaje.gameObject.SetActive(false);
                    }
                }
            }
        }
        else
        {
            this.mostrando_mensaje = false;
        }
        // MostrarNuevoMensajePitStopIA reads slot 0 before EliminarMensajeCola shifts it out.
        // Because mostrando_mensaje is false here, the call displays the message directly instead
        // of queuing it again.
        if (this.mensajes_en_cola && !this.mostrando_mensaje)
        {
            this.MostrarNuevoMensajePitStopIA(this.cola_mensajes[0].nombre_piloto, this.cola_mensajes[0].numero_paradas, this.cola_mensajes[0].icono_piloto, this.cola_mensajes[0].icono_neumatico_montado, this.cola_mensajes[0].duracion);
            this.EliminarMensajeCola();
        }
    }
    public virtual void Update()
    {
        // The bar is resized only while its current width is not negative.
        if (!(this.barra_estado_deposito_gasolina.guiTexture.pixelInset.width < 0))
        {
            float ancho = (this.factor_disminucion_barra_deposito_gasolina * this.script_deposito_gasolina.GetEstadoDepositoGasolina());
            UnityEngine.Rect inset = this.barra_estado_deposito_gasolina.guiTexture.pixelInset;
            inset.width = ancho;
            this.barra_estado_deposito_gasolina.guiTexture.pixelInset = inset;
        }
        // GetVelocidad is multiplied by 2.23694 (m/s to mph), the wobble is added, and the sum is
        // scaled by 1.4 and floored. For example, 50 m/s gives 111.85 mph; with +2 wobble that is
        // 113.85, and 113.85 × 1.4 = 159.39, shown as 159.
        this.velocidad_actual_player = UnityEngine.Mathf.FloorToInt((this.EfectoCambiosVelocidadCuentakilometros((this.array_script_coches[0].GetVelocidad() * 2.23694f)) * 1.4f));
        // The speed record uses the displayed figure, including the wobble and the 1.4 scale.
        this.ComprobadorRecordVelocidad(this.velocidad_actual_player);
        this.hud_velocidad_player.text = this.velocidad_actual_player + " mph";
        // Throttled to once per retardo_0 seconds: the standings loop walks 20 cars and rebuilds
        // strings.
        if (!(UnityEngine.Time.time <= this.tiempo_0))
        {
            this.EstablecerPosiconesHudLateral();
            this.guitext_lap.text = "Lap : " + this.script_game_logic.GetLap().ToString() + " | " + VariablesGlobales.numero_vueltas_circuito;
            this.tiempo_0 = (UnityEngine.Time.time + this.retardo_0);
        }
        // The timer text refreshes every retardo_1 seconds rather than every frame.
        if (!(UnityEngine.Time.time <= this.tiempo_1))
        {
            this.EstablecerHUDCrono();
            this.tiempo_1 = (UnityEngine.Time.time + this.retardo_1);
        }
    }
    /// <summary>
    /// Adds a slow sine wobble to a positive speed: the period is 2π / 0.3, about 21 s, and the
    /// amplitude is rango. Zero or negative speed is returned unchanged, and the timer does not
    /// advance then.
    /// </summary>
    public virtual float EfectoCambiosVelocidadCuentakilometros(float v)
    {
        float frecuencia = 0.3f;
        if (!(v <= 0))
        {
            this.tiempo_cambio_efecto_cuentakilometros += UnityEngine.Time.deltaTime;
            if (!(this.tiempo_cambio_efecto_cuentakilometros <= 3))
            {
                // The integer overload of Random.Range excludes its maximum, so the amplitude
                // becomes 2, 3 or 4. It is re-rolled after every 3 s of accumulated positive
                // speed.
                this.rango = UnityEngine.Random.Range(2, 5);
                this.tiempo_cambio_efecto_cuentakilometros = 0;
            }
            float oscilacion = (UnityEngine.Mathf.Sin((UnityEngine.Time.time * frecuencia)) * this.rango);
            v += oscilacion;
        }
        return v;
    }
    public virtual void MostrarHUDRebufo(bool b)
    {
        this.hud_rebufo.SetActive(b);
    }
    /// <summary>
    /// Keeps the highest value seen in VariablesGlobales.velocidad_record_player; an equal or lower
    /// speed leaves it untouched.
    /// </summary>
    public virtual void ComprobadorRecordVelocidad(float v)
    {
        if (!(v <= VariablesGlobales.velocidad_record_player))
        {
            VariablesGlobales.velocidad_record_player = v;
        }
    }
    /// <summary>
    /// Rebuilds the cached text from VariablesGlobales.mejor_tiempo_vuelta, so that global must be
    /// updated first. The new text appears on the next 0.2 s timer refresh.
    /// </summary>
    public virtual void ActualizarHUDMejorTiempoVuelta(float tiempo_vuelta)
    {
        this.texto_mejor_tiempo_vuelta = TextoJuego.texto_mejor_tiempo_vuelta + ": " + this.script_cronometro.EstablecerFormatoTiempo(VariablesGlobales.mejor_tiempo_vuelta);
    }
    /// <summary>
    /// pos is zero-based. Only finishing places 1–3 get special suffixes, so pos 10 shows "Finish
    /// 11 th" and pos 20 shows "Finish  21 th".
    /// </summary>
    public virtual void ActivarHUDFinalCarrera(int pos)
    {
        string sufijo = null;
        if (pos + 1 == 1)
        {
            sufijo = "st";
        }
        else
        {
            if (pos + 1 == 2)
            {
                sufijo = "nd";
            }
            else if (pos + 1 == 3)
            {
                sufijo = "rd";
            }
            else
            {
                sufijo = "th";
            }
        }
        this.texto_posicion_final_carrera.text = "Finish" + "  " + (pos + 1) + " " + sufijo;
        this.texto_linea_final_carrera.text = "__________";
        // The finish panel shows the cached best-lap line, not a total race time.
        this.texto_tiempo_final_carrera.text = this.texto_mejor_tiempo_vuelta;
        // The shadow texts copy the main texts, so the main texts must be set first.
        this.texto_posicion_final_carrera_sombra.text = this.texto_posicion_final_carrera.text;
        this.texto_tiempo_final_carrera_sombra.text = this.texto_tiempo_final_carrera.text;
        this.hud_finish.SetActive(true);
    }
    public virtual void EstablecerHUDCrono()
    {
        // Two lines: the running lap time, then the best-lap line in yellow through a rich-text
        // color tag.
        this.guitext_crono_actual.text = TextoJuego.tiempo_actual_crono + ": " + this.script_cronometro.TiempoCronoTextoExacto() + "\n" + "<color=#ffff00>" + this.texto_mejor_tiempo_vuelta + "</color>";
    }
    /// <summary>
    /// Fills four HUD rows: rows 0–2 show the cars in positions 1–3, and row 3 shows the player
    /// only when outside the top three. Example: with the player in P2 (posicion 1), row 3 is
    /// hidden, the car icon marks row 1, and AI cars at posicion 0 and 2 fill rows 0 and 2. With
    /// the player in P7, row 3 shows "7º" with the player's name and tyres. The loop expects at
    /// least 20 entries in every car array.
    /// </summary>
    public virtual void EstablecerPosiconesHudLateral()
    {
        int posicion;
        string texto_paradas = null;
        for (int indice = 0; indice < 20; indice = indice + 1)
        {
            posicion = this.array_script_coches[indice].GetPosicion();
            // Counts of 0 or 1 both use the singular "Stop".
            if (this.array_script_coches[indice].GetNumeroParadas() > 1)
            {
                texto_paradas = this.array_script_coches[indice].GetNumeroParadas() + " Stops";
            }
            else
            {
                texto_paradas = this.array_script_coches[indice].GetNumeroParadas() + " Stop";
            }
            // The player (index 0) is handled first in each pass, so its icon is set before any AI
            // car writes to the rows.
            if (indice == 0)
            {
                if (posicion < 3)
                {
                    // All icons are switched off before the player's current row is switched back
                    // on, because the player's row may have changed since the last pass.
                    this.array_guitextures_icono_coche[3].guiTexture.enabled = false;
                    this.array_guitextures_icono_coche[2].guiTexture.enabled = false;
                    this.array_guitextures_icono_coche[1].guiTexture.enabled = false;
                    this.array_guitextures_icono_coche[0].guiTexture.enabled = false;
                    this.array_guitextures_fondos[3].guiTexture.enabled = false;
                    this.array_guitextures_colores_pilotos[3].guiTexture.enabled = false;
                    this.array_guitext_pilotos[3].guiText.enabled = false;
                    this.array_guitext_posiciones[3].guiText.enabled = false;
                    this.array_guitextures_neumaticos[3].guiTexture.enabled = false;
                    this.array_guitextures_desgaste_neumaticos[3].guiTexture.enabled = false;
                    this.array_guitextures_icono_coche[posicion].guiTexture.enabled = true;
                    this.array_guitext_pilotos[posicion].text = "           " + texto_paradas + "      " + this.array_script_pilotos[indice].GetNombrePiloto();
                    // GetPosicion is zero-based, so 1 is added for display.
                    this.array_guitext_posiciones[posicion].text = (this.array_script_coches[indice].GetPosicion() + 1) + "º";
                    this.array_guitextures_colores_pilotos[posicion].guiTexture.color = this.array_script_pilotos[indice].GetColorHud();
                    this.EstablecerTexturaNeumaticoSeleccionado(indice, posicion);
                }
                else
                {
                    this.array_guitextures_fondos[3].guiTexture.enabled = true;
                    this.array_guitextures_icono_coche[3].guiTexture.enabled = true;
                    this.array_guitextures_colores_pilotos[3].guiTexture.enabled = true;
                    this.array_guitext_pilotos[3].guiText.enabled = true;
                    this.array_guitext_posiciones[3].guiText.enabled = true;
                    this.array_guitextures_neumaticos[3].guiTexture.enabled = true;
                    this.array_guitextures_desgaste_neumaticos[3].guiTexture.enabled = true;
                    this.array_guitext_pilotos[3].text = "           " + texto_paradas + "      " + this.array_script_pilotos[indice].GetNombrePiloto();
                    this.array_guitext_posiciones[3].text = (this.array_script_coches[indice].GetPosicion() + 1) + "º";
                    this.array_guitextures_colores_pilotos[3].guiTexture.color = this.array_script_pilotos[indice].GetColorHud();
                    this.EstablecerTexturaNeumaticoSeleccionado(indice, 3);
                }
            }
            else
            {
                // AI cars outside the top three are not drawn. Their rows keep the car icon off,
                // so only the player's row shows it.
                if (posicion < 3)
                {
                    this.array_guitextures_icono_coche[posicion].guiTexture.enabled = false;
                    this.array_guitext_pilotos[posicion].text = "           " + texto_paradas + "      " + this.array_script_pilotos[indice].GetNombrePiloto();
                    this.array_guitext_posiciones[posicion].text = (this.array_script_coches[indice].GetPosicion() + 1) + "º";
                    this.array_guitextures_colores_pilotos[posicion].guiTexture.color = this.array_script_pilotos[indice].GetColorHud();
                    this.EstablecerTexturaNeumaticoSeleccionado(indice, posicion);
                }
            }
        }
    }
    /// <summary>
    /// Maps the mounted compound to tyre texture 0–5 and picks the wear texture at 100 −
    /// floor(state). For example, a state of 73.6 gives index 27, and 100 gives index 0, so the
    /// wear array needs 101 entries to cover states 0 to 100. A compound not listed leaves both
    /// textures as they were.
    /// </summary>
    public virtual void EstablecerTexturaNeumaticoSeleccionado(int indice_coche, int posicion_actual)
    {
        if (this.array_script_neumaticos[indice_coche].GetNeumaticosMontados() == TipoNeumatico.super_blandos)
        {
            this.array_guitextures_neumaticos[posicion_actual].texture = this.array_texturas_neumaticos[0];
            this.array_guitextures_desgaste_neumaticos[posicion_actual].texture = this.array_texturas_desgaste_neumaticos[100 - UnityEngine.Mathf.FloorToInt(this.array_script_neumaticos[indice_coche].GetEstadoNeumaticos())];
        }
        else
        {
            if (this.array_script_neumaticos[indice_coche].GetNeumaticosMontados() == TipoNeumatico.blandos)
            {
                this.array_guitextures_neumaticos[posicion_actual].texture = this.array_texturas_neumaticos[1];
                this.array_guitextures_desgaste_neumaticos[posicion_actual].texture = this.array_texturas_desgaste_neumaticos[100 - UnityEngine.Mathf.FloorToInt(this.array_script_neumaticos[indice_coche].GetEstadoNeumaticos())];
            }
            else
            {
                if (this.array_script_neumaticos[indice_coche].GetNeumaticosMontados() == TipoNeumatico.medios)
                {
                    this.array_guitextures_neumaticos[posicion_actual].texture = this.array_texturas_neumaticos[2];
                    this.array_guitextures_desgaste_neumaticos[posicion_actual].texture = this.array_texturas_desgaste_neumaticos[100 - UnityEngine.Mathf.FloorToInt(this.array_script_neumaticos[indice_coche].GetEstadoNeumaticos())];
                }
                else
                {
                    if (this.array_script_neumaticos[indice_coche].GetNeumaticosMontados() == TipoNeumatico.duros)
                    {
                        this.array_guitextures_neumaticos[posicion_actual].texture = this.array_texturas_neumaticos[3];
                        this.array_guitextures_desgaste_neumaticos[posicion_actual].texture = this.array_texturas_desgaste_neumaticos[100 - UnityEngine.Mathf.FloorToInt(this.array_script_neumaticos[indice_coche].GetEstadoNeumaticos())];
                    }
                    else
                    {
                        if (this.array_script_neumaticos[indice_coche].GetNeumaticosMontados() == TipoNeumatico.lluvia_intermedios)
                        {
                            this.array_guitextures_neumaticos[posicion_actual].texture = this.array_texturas_neumaticos[4];
                            this.array_guitextures_desgaste_neumaticos[posicion_actual].texture = this.array_texturas_desgaste_neumaticos[100 - UnityEngine.Mathf.FloorToInt(this.array_script_neumaticos[indice_coche].GetEstadoNeumaticos())];
                        }
                        else
                        {
                            if (this.array_script_neumaticos[indice_coche].GetNeumaticosMontados() == TipoNeumatico.lluvia_extrema)
                            {
                                this.array_guitextures_neumaticos[posicion_actual].texture = this.array_texturas_neumaticos[5];
                                this.array_guitextures_desgaste_neumaticos[posicion_actual].texture = this.array_texturas_desgaste_neumaticos[100 - UnityEngine.Mathf.FloorToInt(this.array_script_neumaticos[indice_coche].GetEstadoNeumaticos())];
                            }
                        }
                    }
                }
            }
        }
        // The player's own wear icon is refreshed on every call, so it updates once for each row
        // drawn in a pass.
        this.guitexture_desgaste_neumaticos_player.texture = this.array_texturas_desgaste_neumaticos[100 - UnityEngine.Mathf.FloorToInt(this.array_script_neumaticos[0].GetEstadoNeumaticos())];
    }
    /// <summary>
    /// Looks up the label for the player's engine map. If no case matches, the previous text is
    /// kept; before any match, a null string concatenates as empty.
    /// </summary>
    public virtual void EstablecerHUDConduccionSeleccionada()
    {
        if (this.array_script_coches[0].GetConduccionSeleccionada() == TipoMapaMotor.conservador)
        {
            this.texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_conservador;
        }
        else
        {
            if (this.array_script_coches[0].GetConduccionSeleccionada() == TipoMapaMotor.equilibrado)
            {
                this.texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_equilibrado;
            }
            else
            {
                if (this.array_script_coches[0].GetConduccionSeleccionada() == TipoMapaMotor.apretar)
                {
                    this.texto_conduccion_seleccionada = TextoJuego.info_mapa_motor_agresivo;
                }
            }
        }
        this.guitext_conduccion.text = TextoJuego.titulo_mapa_motor + "<color=#ffff00>" + this.texto_conduccion_seleccionada + "</color>";
    }
    /// <summary>
    /// Same lookup for the player's transmission setup, shown in yellow after the title.
    /// </summary>
    public virtual void EstablecerHUDReglajesSeleccionado()
    {
        if (this.array_script_coches[0].GetReglajesSeleccionados() == TipoReglajesTransmision.recta)
        {
            this.texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_rectas;
        }
        else
        {
            if (this.array_script_coches[0].GetReglajesSeleccionados() == TipoReglajesTransmision.equilibrado)
            {
                this.texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_equilibrado;
            }
            else
            {
                if (this.array_script_coches[0].GetReglajesSeleccionados() == TipoReglajesTransmision.curvas)
                {
                    this.texto_reglajes_seleccionados = TextoJuego.info_reglajes_transmision_curvas;
                }
            }
        }
        this.guitext_reglajes.text = TextoJuego.titulo_reglajes + " <color=#ffff00>" + this.texto_reglajes_seleccionados + "</color>";
    }
    /// <summary>
    /// Sets the player's tyre label and the top HUD tyre icon, using the same 0–5 texture order as
    /// the side panel.
    /// </summary>
    public virtual void EstablecerHUDNeumaticosMontados()
    {
        if (this.array_script_neumaticos[0].GetNeumaticosMontados() == TipoNeumatico.super_blandos)
        {
            this.texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_super_blandos;
            this.guitexture_neumatico_hud_superior_player.texture = this.array_texturas_neumaticos[0];
        }
        else
        {
            if (this.array_script_neumaticos[0].GetNeumaticosMontados() == TipoNeumatico.blandos)
            {
                this.texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_blandos;
                this.guitexture_neumatico_hud_superior_player.texture = this.array_texturas_neumaticos[1];
            }
            else
            {
                if (this.array_script_neumaticos[0].GetNeumaticosMontados() == TipoNeumatico.medios)
                {
                    this.texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_medios;
                    this.guitexture_neumatico_hud_superior_player.texture = this.array_texturas_neumaticos[2];
                }
                else
                {
                    if (this.array_script_neumaticos[0].GetNeumaticosMontados() == TipoNeumatico.duros)
                    {
                        this.texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_duros;
                        this.guitexture_neumatico_hud_superior_player.texture = this.array_texturas_neumaticos[3];
                    }
                    else
                    {
                        if (this.array_script_neumaticos[0].GetNeumaticosMontados() == TipoNeumatico.lluvia_intermedios)
                        {
                            this.texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_lluvia_intermedios;
                            this.guitexture_neumatico_hud_superior_player.texture = this.array_texturas_neumaticos[4];
                        }
                        else
                        {
                            if (this.array_script_neumaticos[0].GetNeumaticosMontados() == TipoNeumatico.lluvia_extrema)
                            {
                                this.texto_neumaticos_seleccionados = TextoJuego.info_neumaticos_lluvia_extrema;
                                this.guitexture_neumatico_hud_superior_player.texture = this.array_texturas_neumaticos[5];
                            }
                        }
                    }
                }
            }
        }
        this.guitext_neumaticos.text = TextoJuego.titulo_neumaticos + "<color=#ffff00>" + this.texto_neumaticos_seleccionados + "</color>";
    }
    /// <summary>
    /// Picks the current and forecast weather icons and a countdown, in four cases: rain pending,
    /// raining, rain over, and sunny. Any other clima value leaves the HUD unchanged. Texture 0 is
    /// used only for sunny; textures 1 and 2 swap between current and forecast before and during
    /// rain.
    /// </summary>
    public virtual void ActualizarHUDPrevisionTiempoCarrera(Clima clima, bool lloviendo, bool lluvia_finalizada, float tiempo_inicio, float duracion, float duracion_no_lluvia)
    {
        float minutos;
        if (clima == Clima.lluvioso && !lloviendo && !lluvia_finalizada)
        {
            this.hud_tiempo_actual.texture = this.array_texturas_tiempo_meteorologico[1];
            this.hud_tiempo_previsto.texture = this.array_texturas_tiempo_meteorologico[2];
            // Converts seconds to minutes, multiplies by 5 and floors the result. For example,
            // tiempo_inicio = 90 gives 1.5 × 5 = 7.5, shown as "7 min".
            minutos = (tiempo_inicio / 60 * 5);
            minutos = UnityEngine.Mathf.FloorToInt(minutos);
            this.texto_tiempo_previsto.text = TextoJuego.en + " " + minutos + " min";
        }
        else
        {
            if (clima == Clima.lluvioso && lloviendo)
            {
                this.hud_tiempo_actual.texture = this.array_texturas_tiempo_meteorologico[2];
                this.hud_tiempo_previsto.texture = this.array_texturas_tiempo_meteorologico[1];
                minutos = (duracion / 60 * 5);
                minutos = UnityEngine.Mathf.FloorToInt(minutos);
                this.texto_tiempo_previsto.text = TextoJuego.en + " " + minutos + " min";
            }
            else
            {
                if (clima == Clima.lluvioso && !lloviendo && lluvia_finalizada)
                {
                    this.hud_tiempo_actual.texture = this.array_texturas_tiempo_meteorologico[1];
                    this.hud_tiempo_previsto.texture = this.array_texturas_tiempo_meteorologico[1];
                    minutos = (duracion_no_lluvia / 60 * 5);
                    minutos = UnityEngine.Mathf.FloorToInt(minutos);
                    this.texto_tiempo_previsto.text = TextoJuego.en + " " + minutos + " min";
                }
                else
                {
                    if (clima == Clima.soleado)
                    {
                        this.hud_tiempo_actual.texture = this.array_texturas_tiempo_meteorologico[0];
                        this.hud_tiempo_previsto.texture = this.array_texturas_tiempo_meteorologico[0];
                        minutos = (duracion_no_lluvia / 60 * 5);
                        minutos = UnityEngine.Mathf.FloorToInt(minutos);
                        this.texto_tiempo_previsto.text = TextoJuego.en + " " + minutos + " min";
                    }
                }
            }
        }
    }
    /// <summary>
    /// Only two states are shown: dry, or the wet texture for anything not dry.
    /// </summary>
    public virtual void ActualizarHUDEstadoPista(bool pista_seca)
    {
        if (pista_seca)
        {
            this.hud_estado_pista.texture = this.textura_pista_seca;
        }
        else
        {
            this.hud_estado_pista.texture = this.textura_pista_mojada;
        }
    }
    public virtual void ActualizarHUDTemperaturaPista(int temperatura_pista)
    {
        this.guitext_temperatura_pista.text = TextoJuego.temperatura_pista + ": " + temperatura_pista + "º C";
    }
    /// <summary>
    /// Waits t seconds of scaled game time, then lets FixedUpdate start the fade-out.
    /// </summary>
    public virtual System.Collections.IEnumerator DisminuirAlpha(float t)
    {
        yield return new UnityEngine.WaitForSeconds(t);
        this.disminuir_alpha = true;
    }
    /// <summary>
    /// Stores msj in the first free slot and marks the queue as non-empty. With all nine slots
    /// taken, the loop ends without storing it.
    /// </summary>
    public virtual void ColocarMensajeCola(MensajePitStopIA msj)
    {
        for (int indice = 0; indice < this.cola_mensajes.Length; indice++)
        {
            if (RuntimeServices.EqualityOperator(this.cola_mensajes[indice], null))
            {
                this.cola_mensajes[indice] = msj;
                this.mensajes_en_cola = true;
                break;
            }
        }
    }
    public virtual void EliminarMensajeCola()
    {
        if (!RuntimeServices.EqualityOperator(this.cola_mensajes[0], null))
        {
            this.cola_mensajes[0] = null;
        }
        // Shifts every entry one slot toward the front and empties the last slot. For example, [A,
        // B, null, …] becomes [B, null, …], and the flag stays true.
        for (int indice = 0; indice < this.cola_mensajes.Length - 1; indice++)
        {
            this.cola_mensajes[indice] = this.cola_mensajes[(indice + 1)];
        }
        this.cola_mensajes[this.cola_mensajes.Length - 1] = null;
        if (RuntimeServices.EqualityOperator(this.cola_mensajes[0], null))
        {
            this.mensajes_en_cola = false;
        }
    }
    /// <summary>
    /// Queues the message if one is already showing. Otherwise it loads the texts and icons, resets
    /// all alphas to 0, and arms the fade-in.
    /// </summary>
    public virtual void MostrarNuevoMensajePitStopIA(string nom_p, int num_p, UnityEngine.Texture2D icon_p, UnityEngine.Texture2D icon_n, float duracion)
    {
        if (this.mostrando_mensaje)
        {
            this.ColocarMensajeCola(new MensajePitStopIA(nom_p, num_p, icon_p, icon_n, duracion));
        }
        else
        {
            this.mostrando_mensaje = true;
            this.duracion_mensaje = duracion;
            // Three lines: driver name, stop count, then a fixed "PITSTOP" label.
            this.guitext_nombre_piloto.text = nom_p + "\nStops " + num_p + "\nPITSTOP";
            UnityEngine.Color color_nombre = this.guitext_nombre_piloto.color;
            // Alpha starts at 0 so the fade-in begins from fully transparent.
            color_nombre.a = 0;
            this.guitext_nombre_piloto.color = color_nombre;
            this.guitexture_icono_piloto.texture = icon_p;
            UnityEngine.Color color_icono_piloto = this.guitexture_icono_piloto.color;
            color_icono_piloto.a = 0;
            this.guitexture_icono_piloto.color = color_icono_piloto;
            this.guitexture_icono_neumatico.texture = icon_n;
            UnityEngine.Color color_icono_neumatico = this.guitexture_icono_neumatico.color;
            color_icono_neumatico.a = 0;
            this.guitexture_icono_neumatico.color = color_icono_neumatico;
            UnityEngine.Color color_fondo = this.guitexture_fondo_mensaje.color;
            color_fondo.a = 0;
            this.guitexture_fondo_mensaje.color = color_fondo;
            // The fade-in flag is set before the widgets are activated, so the next FixedUpdate
            // sees both and starts raising alpha.
            this.aumentar_alpha = true;
            this.guitext_nombre_piloto.gameObject.SetActive(true);
            this.guitexture_icono_piloto.gameObject.SetActive(true);
            this.guitexture_icono_neumatico.gameObject.SetActive(true);
            this.guitexture_fondo_mensaje.gameObject.SetActive(true);
        }
    }
}
