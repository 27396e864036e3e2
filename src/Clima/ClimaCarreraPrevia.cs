/*
 * Rolls the race weather beforehand and stores it in VariablesGlobales, which ClimaCarrera reads.
 * It then shows the forecast icons and track temperature on this HUD.
 * ActualizarHUDPrevisionTiempoCarrera picks the current and expected icons from the rain state and
 * prints the time until the next change.
 */
using UnityEngine;

public class ClimaCarreraPrevia : MonoBehaviour {
	private bool lluvia_finalizada = false;
	public GUIText guitext_temperatura_pista, guitext_tiempo_actual, guitext_tiempo_previsto;
	public GUITexture hud_tiempo_actual, hud_tiempo_previsto;
	public Texture2D[] array_texturas_tiempo_meteorologico;

	public virtual void Awake () {
		int aux;
		// Random.Range(0,3) yields 0, 1 or 2, so the race is sunny on 0 or 1 and rainy only on 2.
		aux = Random.Range(0,3);
		if (aux != 2) {
			//Despejado
			VariablesGlobales.temperatura_pista = Random.Range(25, 40);
			VariablesGlobales.clima = Clima.soleado;
			VariablesGlobales.lloviendo = false;
			VariablesGlobales.duracion_no_lluvia = Random.Range(200, 300);
			ActualizarHUDPrevisionTiempoCarrera(VariablesGlobales.clima, VariablesGlobales.lloviendo, lluvia_finalizada, VariablesGlobales.tiempo_inicio_lluvia, VariablesGlobales.duracion_lluvia, VariablesGlobales.duracion_no_lluvia);
		} else {
			//Lluvia
			aux = Random.Range(0,2);
			// aux is 0 or 1 here. On 1 it rains from the start; on 0 rain begins after 60 to 239
			// seconds.
			if (aux > 0) {
				VariablesGlobales.lloviendo = true;
				VariablesGlobales.tiempo_inicio_lluvia = 0;
			} else {
				VariablesGlobales.lloviendo = false;
				VariablesGlobales.tiempo_inicio_lluvia = Random.Range(60, 240);
			}
			VariablesGlobales.clima = Clima.lluvioso;
			VariablesGlobales.duracion_lluvia = Random.Range(240, 480);
			VariablesGlobales.temperatura_pista = Random.Range(20, 30);
			VariablesGlobales.duracion_no_lluvia = Random.Range(180, 240);
			ActualizarHUDPrevisionTiempoCarrera(VariablesGlobales.clima, VariablesGlobales.lloviendo, lluvia_finalizada, VariablesGlobales.tiempo_inicio_lluvia, VariablesGlobales.duracion_lluvia, VariablesGlobales.duracion_no_lluvia);
		}
		ActualizarHUDTemperaturaPista((int)VariablesGlobales.temperatura_pista);
	}

	/// <summary>
	/// Each branch turns seconds into displayed minutes by dividing by 60, multiplying by 5 and
	/// flooring; for example, 120 seconds shows as 10. array_texturas_tiempo_meteorologico needs at
	/// least three entries. A state that matches no branch leaves the HUD unchanged.
	/// </summary>
	public virtual void ActualizarHUDPrevisionTiempoCarrera (Clima clima, bool lloviendo, bool lluvia_finalizada, float tiempo_inicio, float duracion, float duracion_no_lluvia) {
		float aux_float;
		if (clima == Clima.lluvioso && !lloviendo && !lluvia_finalizada) {
			//Comienza a llover
			hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[1];
			hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[2];
			aux_float = (tiempo_inicio / 60) * 5;
			aux_float = Mathf.FloorToInt(aux_float);
			guitext_tiempo_previsto.text = TextoJuego.en + " " + aux_float + " min";
		
		} else if (clima == Clima.lluvioso && lloviendo) {
			//Lluvia mientras está lloviendo
			hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[2];
			hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[1];
			aux_float = (duracion / 60) * 5;
			aux_float = Mathf.FloorToInt(aux_float);
			guitext_tiempo_previsto.text = TextoJuego.en + " " + aux_float + " min";
			
		} else if (clima == Clima.lluvioso && !lloviendo && lluvia_finalizada) {
			//Ha dejado de llover
			hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[1];
			hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[1];
			aux_float = (duracion_no_lluvia / 60) * 5;
			aux_float = Mathf.FloorToInt(aux_float);
			guitext_tiempo_previsto.text = TextoJuego.en + " " + aux_float + " min";
			
		} else if (clima == Clima.soleado) {
			//Soleado
			hud_tiempo_actual.texture = array_texturas_tiempo_meteorologico[0];
			hud_tiempo_previsto.texture = array_texturas_tiempo_meteorologico[0];
			aux_float = (duracion_no_lluvia / 60) * 5;
			aux_float = Mathf.FloorToInt(aux_float);
			guitext_tiempo_previsto.text = TextoJuego.en + " " + aux_float + " min";
		}
	}

	public virtual void ActualizarHUDTemperaturaPista (int temperatura_pista) {
		// Adds the TextoJuego label in front of the integer temperature and a degree sign after
		// it.
		guitext_temperatura_pista.text = TextoJuego.temperatura_pista + " " + temperatura_pista.ToString() + "º C";
	}
}
