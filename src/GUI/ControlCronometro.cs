/*
 * A stopwatch based on Time.time. IniciarCronometro records the start, and each call to Cronometro
 * refreshes the elapsed seconds and both text forms that the getters return.
 */
using UnityEngine;

public class ControlCronometro : MonoBehaviour {

	private float start_time, tiempo_crono;
	private string text_time, text_time_exacto;
	private int minutos, segundos, fraccion;

	public ControlCronometro () {
		text_time = "00:00";
		text_time_exacto = "00:00:00";
	}
	
	/// <summary>
	/// For 65.5 seconds: minutes 1, seconds 5, hundredths 50, giving "01:05" and "01:05:50".
	/// </summary>
	public virtual void Cronometro () {
		tiempo_crono = Time.time - start_time;
		minutos = (int) (tiempo_crono/60);
		segundos = (int) (tiempo_crono%60);
		fraccion = (int) (tiempo_crono * 100 % 100);
		text_time = string.Format("{0:00}:{1:00}", minutos, segundos);
		text_time_exacto = string.Format("{0:00}:{1:00}:{2:00}", minutos, segundos, fraccion);
	}


	public virtual float TiempoCronoNumerico () {
		return this.tiempo_crono;
	}

	public virtual string TiempoCronoTexto () {
		return this.text_time;
	}

	public virtual string TiempoCronoTextoExacto () {
		return this.text_time_exacto;
	}

	public virtual void IniciarCronometro () {
		start_time = Time.time;
	}
	
	/// <summary>
	/// Uses the same formatting as Cronometro, but for any seconds value, and leaves the stopwatch
	/// untouched.
	/// </summary>
	public virtual string EstablecerFormatoTiempo (float t) {

		int min = (int) (t/60);
		int seg = (int) (t%60);
		int frac = (int) (t * 100 % 100);
		return string.Format("{0:00}:{1:00}:{2:00}", min, seg, frac);

	}
}
