/*
 * Runs the race weather. Awake copies the forecast from VariablesGlobales and sets the fog,
 * ambient colour and main light. Update then counts down to the start of one rain spell and
 * through its length, switching the rain particles on and off and easing the light intensity.
 * Track wetness follows after a delay, through coroutines that call PistaSeca. Every five seconds
 * the remaining times are pushed to GUICarrera.
 */
using UnityEngine;
using System.Collections;

public class ClimaCarrera : MonoBehaviour {
	public Color color_niebla_lluvia;
	public Color color_niebla_despejado;
	public Color iluminacion_color_despejado;
	public Color iluminacion_color_lluvia;
	public float intensidad_luz_despejado;
	public float intensidad_luz_lluvia;
	public float intensidad_luz_nublado;
	private GameObject particulas_lluvia;
	private GameObject[] array_estelas_agua_ia;
	private float tiempo_inicio_lluvia;
	private float duracion_lluvia;
	private float duracion_no_lluvia;
	private float tiempo_actualizacion = 0;
	private Clima clima;
	private bool lloviendo;
	private bool lluvia_finalizada = false;
	private bool pista_seca = true;
	private int temperatura_pista;
	private Light luz;
	public GUICarrera script_gui_carrera;
	private EfectosCoche script_efectos_coche;
	public GameLogic script_gamelogic;

	public virtual Clima GetClima () {
		return this.clima;
	}
	
	public virtual bool GetLloviendo () {
		return this.lloviendo;
	}

	public virtual bool GetPistaSeca () {
		return this.pista_seca;
	}

	public virtual float GetTiempoInicioLluvia () {
		return tiempo_inicio_lluvia;
	}
	
	public virtual bool GetLluviaFinalizada () {
		return this.lluvia_finalizada;
	}

	/// <summary>
	/// Needs script_gui_carrera assigned before this runs, since the HUD is written first. A rainy
	/// race that has not started raining keeps the clear ambient colour but uses the cloudy
	/// intensity.
	/// </summary>
	public virtual void Awake () {
		script_gui_carrera.ActualizarHUDTemperaturaPista((int)VariablesGlobales.temperatura_pista);
		clima = VariablesGlobales.clima;
		tiempo_inicio_lluvia = VariablesGlobales.tiempo_inicio_lluvia;
		duracion_lluvia = VariablesGlobales.duracion_lluvia;
		lloviendo = VariablesGlobales.lloviendo;
		duracion_no_lluvia = VariablesGlobales.duracion_no_lluvia;
		script_gui_carrera.ActualizarHUDPrevisionTiempoCarrera(clima, lloviendo, lluvia_finalizada, tiempo_inicio_lluvia, duracion_lluvia, duracion_no_lluvia);
		
		// Expects a scene object named "Luz" with a Light, tilted 45 degrees about X and with
		// shadows off.
		luz = (Light) GameObject.Find("Luz").GetComponent(typeof(Light));
		luz.transform.rotation = Quaternion.Euler(45, 0, 0);
		luz.light.shadows = LightShadows.None;

		if (this.clima == Clima.soleado) {
			RenderSettings.fogMode = FogMode.Linear;
			RenderSettings.fogStartDistance = 100;
			RenderSettings.fogEndDistance = 1000;
			RenderSettings.fogDensity = 0.0001f;
			RenderSettings.fogColor = color_niebla_despejado;
			RenderSettings.fog = true;
			RenderSettings.ambientLight = iluminacion_color_despejado;
			luz.light.intensity = intensidad_luz_despejado;
		} else if (this.clima == Clima.lluvioso) {
			RenderSettings.fogMode = FogMode.Linear;
			RenderSettings.fogStartDistance = 100;
			RenderSettings.fogEndDistance = 1000;
			RenderSettings.fogDensity = 0.0001f;
			RenderSettings.fogColor = color_niebla_lluvia;
			RenderSettings.fog = true;
			if (lloviendo) {
				RenderSettings.ambientLight = iluminacion_color_lluvia;
				luz.light.intensity = intensidad_luz_lluvia;
				this.PistaSeca(false);
			} else {
				RenderSettings.ambientLight = iluminacion_color_despejado;
				luz.light.intensity = intensidad_luz_nublado;
			}
		}
		
	}
	
	/// <summary>
	/// Particles are switched off first and turned back on only if it is already raining. Either
	/// branch calls PistaSeca, so the HUD temperature is drawn again even after Awake set it.
	/// </summary>
	public virtual void Start () {
		GameObject player = null;
		player = GameObject.FindGameObjectWithTag("Player");
		script_efectos_coche = (EfectosCoche) player.GetComponent(typeof(EfectosCoche));
		particulas_lluvia = GameObject.Find("ParticulasLluvia");
		particulas_lluvia.SetActive(false);
		if (lloviendo) {
			particulas_lluvia.SetActive(true);
			PistaSeca(false);
		} else {
			PistaSeca(true);
		}
	}

	/// <summary>
	/// Rain follows a one-way sequence: count down to the start, start the rain, count down its
	/// length, then stop and set lluvia_finalizada so this block never runs again. Only one branch
	/// runs per frame.
	/// </summary>
	public virtual void Update () {
		if ((clima == Clima.lluvioso) && (!lluvia_finalizada)) {
			if (tiempo_inicio_lluvia > 0) {
				tiempo_inicio_lluvia -= Time.deltaTime;
			} else if ((tiempo_inicio_lluvia <= 0) && (!lloviendo)) {
				particulas_lluvia.SetActive(true);
				lloviendo = true;
				// The track turns wet 20 seconds after rain starts and dries 30 seconds after it
				// stops.
				StartCoroutine(ActivarPistaMojada(20));
			} else if (duracion_lluvia > 0) {
				duracion_lluvia -= Time.deltaTime;
			} else if ((duracion_lluvia <= 0) && (lloviendo)) {
				lloviendo = false;
				StartCoroutine(DesactivarPistaMojada(30));
				lluvia_finalizada = true;
				particulas_lluvia.SetActive(false);	
			}
		}

		TransicionClima();


		if (duracion_no_lluvia > 0) {
			if ((clima == Clima.soleado) || (clima == Clima.lluvioso && lluvia_finalizada)) {
				duracion_no_lluvia -= Time.deltaTime;
			}
		}

		// Refilled with a whole number from 200 to 299 seconds.
		if (duracion_no_lluvia <= 0) {
			duracion_no_lluvia = Random.Range(200, 300);
		}

		tiempo_actualizacion += Time.deltaTime;
		if (tiempo_actualizacion > 5) {
			tiempo_actualizacion = 0;
			script_gui_carrera.ActualizarHUDPrevisionTiempoCarrera(clima, lloviendo, lluvia_finalizada, tiempo_inicio_lluvia, duracion_lluvia, duracion_no_lluvia);
		}
	}

	/// <summary>
	/// Steps the intensity by 0.1 per second toward the rain value while raining and toward the
	/// cloudy value otherwise. Because the check comes before the step, it can pass the target by
	/// one frame's step. Sunny races are left alone.
	/// </summary>
	public virtual void TransicionClima () {
		if (clima == Clima.lluvioso && (lloviendo)) {
			if (luz.light.intensity >= intensidad_luz_lluvia) {
				luz.light.intensity -= Time.deltaTime * 0.1f;
			}
		} else if (clima == Clima.lluvioso && (!lloviendo)) {
			if (luz.light.intensity <= intensidad_luz_nublado) {
				luz.light.intensity += Time.deltaTime * 0.1f;
			}
		}
	}

	public virtual IEnumerator ActivarPistaMojada (float t) {
		yield return new WaitForSeconds (t);
		PistaSeca(false);
	}

	public virtual IEnumerator DesactivarPistaMojada (float t) {
		yield return new WaitForSeconds (t);
		PistaSeca(true);
	}

	/// <summary>
	/// The integer Random.Range overload excludes its upper bound, so the shown temperature is
	/// 20–29 when dry and 10–19 when wet.
	/// </summary>
	public virtual void PistaSeca (bool b) {
		pista_seca = b;
		if (b) {
			script_gui_carrera.ActualizarHUDTemperaturaPista(Random.Range(20,30));
			script_gui_carrera.ActualizarHUDEstadoPista(true);
		} else {
			script_gui_carrera.ActualizarHUDTemperaturaPista(Random.Range(10,20));
			script_gui_carrera.ActualizarHUDEstadoPista(false);
		}
	}
}
