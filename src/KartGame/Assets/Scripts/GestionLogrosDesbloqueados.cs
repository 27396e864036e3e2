/*
 * Three seconds after its object starts, checks saved progress against 40 achievement conditions,
 * indices 0 to 39, and unlocks each one that is still locked and whose condition now holds. Each
 * check reads a persisted flag through VariablesGlobales and sets it on success. It then asks the
 * assigned GestionadorMensajesLogros to show a message built from the matching TextoJuego title
 * and the texture at the same index in array_texturas_logros. All checks run once, in index order,
 * in a single frame after the delay, so several unlocks can call MostrarNuevoMensajeLogro back to
 * back.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GestionLogrosDesbloqueados : MonoBehaviour 
{
	/// <summary>
	/// Must be assigned before Start reaches an unlock, because it supplies both the display method
	/// and the texture array indexed by achievement number. If it is null, the first passing check
	/// still sets its flag, since SetLogrosDesbloqueados runs before the message call. The call
	/// then throws, ending the coroutine and leaving every later check unrun for this start.
	/// </summary>
	public GestionadorMensajesLogros script_gestionador_mensajes_logros;

/// <summary>
/// Unity runs Start as a coroutine because it returns IEnumerator, so the whole check sequence
/// happens once per instance. It does not run on later frames, so progress made afterwards is only
/// picked up the next time such an object starts.
/// </summary>
public	IEnumerator Start () 
{
		// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the checks never begin.
		// If the object is destroyed or deactivated during these three seconds, no achievement is
		// checked.
		yield return new WaitForSeconds (3);
	
		// Every block tests the stored flag first, so an achievement already unlocked is never
		// shown again and its other conditions are not even evaluated. Here the second condition
		// only requires that VariablesGlobales.abandonar_carrera is false.
		if (VariablesGlobales.GetLogrosDesbloqueados(0) == false && VariablesGlobales.abandonar_carrera == false)
		{	VariablesGlobales.SetLogrosDesbloqueados(0); 
			// The flag is set before the message is requested, so the unlock persists even if
			// showing the message fails. Every call in this method passes the same literal 2 as
			// the second argument.
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_0,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[0]);
		}
				
		// Exact equality: this passes only while GetCarreraActual returns 16, not for values above
		// it.
		if (VariablesGlobales.GetLogrosDesbloqueados(1) == false && VariablesGlobales.GetCarreraActual() ==16)
		{	VariablesGlobales.SetLogrosDesbloqueados(1); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_1,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[1]);
		}
	
		// Mileage tiers for indices 2 to 6 use inclusive thresholds of 100, 500, 1000, 10000 and
		// 100000. Because these are separate if statements, one pass can unlock several tiers. For
		// example, 1200 miles on a first check unlocks 2, 3 and 4 together, showing three messages
		// in the same frame.
		if (VariablesGlobales.GetLogrosDesbloqueados(2) == false && VariablesGlobales.GetMillasRealizadas() >=100)
		{	VariablesGlobales.SetLogrosDesbloqueados(2); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_2,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[2]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(3) == false && VariablesGlobales.GetMillasRealizadas() >=500)
		{	VariablesGlobales.SetLogrosDesbloqueados(3); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_3,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[3]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(4) == false && VariablesGlobales.GetMillasRealizadas() >=1000)
		{	VariablesGlobales.SetLogrosDesbloqueados(4); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_4,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[4]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(5) == false && VariablesGlobales.GetMillasRealizadas() >=10000)
		{	VariablesGlobales.SetLogrosDesbloqueados(5); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_5,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[5]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(6) == false && VariablesGlobales.GetMillasRealizadas() >=100000)
		{	VariablesGlobales.SetLogrosDesbloqueados(6); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_6,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[6]);
		}
	
		// Total-wins tiers for indices 7 to 10 use strict comparisons, >0, >9, >99 and >499. For
		// whole counts these mean at least 1, 10, 100 and 500 wins. For example, exactly 10 wins
		// passes >9 and unlocks index 8.
		if (VariablesGlobales.GetLogrosDesbloqueados(7) == false && VariablesGlobales.GetCarrerasGanadasTotales() >0)
		{	VariablesGlobales.SetLogrosDesbloqueados(7); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_7,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[7]);
		}
		
		if (VariablesGlobales.GetLogrosDesbloqueados(8) == false && VariablesGlobales.GetCarrerasGanadasTotales() >9)
		{	VariablesGlobales.SetLogrosDesbloqueados(8); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_8,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[8]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(9) == false && VariablesGlobales.GetCarrerasGanadasTotales() >99)
		{	VariablesGlobales.SetLogrosDesbloqueados(9); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_9,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[9]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(10) == false && VariablesGlobales.GetCarrerasGanadasTotales() >499)
		{	VariablesGlobales.SetLogrosDesbloqueados(10);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_10,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[10]);
		}
	
		// Championship race-win tiers for indices 11 to 13 use strict comparisons, >3, >7 and >15.
		// For whole counts these mean at least 4, 8 and 16, so exactly 4 wins unlocks index 11 but
		// not index 12.
		if (VariablesGlobales.GetLogrosDesbloqueados(11) == false && VariablesGlobales.GetCarrerasGanadasCampeonato() >3)
		{	VariablesGlobales.SetLogrosDesbloqueados(11);
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_11,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[11]);
		}
	
	
		if (VariablesGlobales.GetLogrosDesbloqueados(12) == false && VariablesGlobales.GetCarrerasGanadasCampeonato() >7)
		{	VariablesGlobales.SetLogrosDesbloqueados(12);
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_12,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[12]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(13) == false && VariablesGlobales.GetCarrerasGanadasCampeonato() >15)
		{	VariablesGlobales.SetLogrosDesbloqueados(13); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_13,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[13]);
		}
	
		// Championships-won tiers for indices 14 to 16 are >0, >2 and >9, that is, at least 1, 3
		// and 10 for whole counts.
		if (VariablesGlobales.GetLogrosDesbloqueados(14) == false && VariablesGlobales.GetCampeonatosGanados()>0)
		{	VariablesGlobales.SetLogrosDesbloqueados(14); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_14,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[14]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(15) == false && VariablesGlobales.GetCampeonatosGanados()>2)
		{	VariablesGlobales.SetLogrosDesbloqueados(15); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_15,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[15]);
		}
	
	
		if (VariablesGlobales.GetLogrosDesbloqueados(16) == false && VariablesGlobales.GetCampeonatosGanados()>9)
		{	VariablesGlobales.SetLogrosDesbloqueados(16); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_16,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[16]);
		}
	
		// Every one of the eight upgrade getters must report at least 12. The && chain
		// short-circuits, so once one category is below 12 the remaining getters are not called.
		if (VariablesGlobales.GetLogrosDesbloqueados(17) == false && VariablesGlobales.GetMejorasMotorDesbloqueadas()>=12 &&
		VariablesGlobales.GetMejorasTransmisionDesbloqueadas()>=12 &&
		VariablesGlobales.GetMejorasNeumaticosDesbloqueadas()>=12 &&
		VariablesGlobales.GetMejorasSuspensionDesbloqueadas()>=12 &&
		VariablesGlobales.GetMejorasAerodinamicaDesbloqueadas()>=12 &&
		VariablesGlobales.GetMejorasGasolinaDesbloqueadas()>=12 &&
		VariablesGlobales.GetMejorasEscapeDesbloqueadas()>=12 &&
		VariablesGlobales.GetMejorasFrenosDesbloqueadas()>=12)
		{	VariablesGlobales.SetLogrosDesbloqueados(17); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_17,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[17]);
		}
		
		// Written as "not greater than 5.0f" rather than "<= 5.0f". It passes when record_pitstop
		// is 5.0 or less. It also passes when the value is NaN, because any comparison involving
		// NaN is false and the negation turns that into true.
		if (VariablesGlobales.GetLogrosDesbloqueados(18) == false && !(VariablesGlobales.record_pitstop >5.0f))
		{	VariablesGlobales.SetLogrosDesbloqueados(18); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_18,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[18]);
		}
	
		// Top-speed tiers for indices 19 to 23 are strict: >190, >200, >220, >230 and >250. For
		// example, a best speed of 215 on a first check unlocks 19 and 20 but not 21, and a speed
		// of exactly 200 unlocks only 19.
		if (VariablesGlobales.GetLogrosDesbloqueados(19) == false && VariablesGlobales.GetVelocidadMaximaconseguida()>190)
		{	VariablesGlobales.SetLogrosDesbloqueados(19); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_19,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[19]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(20) == false && VariablesGlobales.GetVelocidadMaximaconseguida()>200)
		{	VariablesGlobales.SetLogrosDesbloqueados(20); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_20,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[20]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(21) == false && VariablesGlobales.GetVelocidadMaximaconseguida()>220)
		{	VariablesGlobales.SetLogrosDesbloqueados(21); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_21,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[21]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(22) == false && VariablesGlobales.GetVelocidadMaximaconseguida()>230)
		{	VariablesGlobales.SetLogrosDesbloqueados(22); 
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_22,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[22]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(23) == false && VariablesGlobales.GetVelocidadMaximaconseguida()>250)
		{	VariablesGlobales.SetLogrosDesbloqueados(23);
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_23,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[23]);
		}
	
		// Per-circuit score achievements map circuit key N to achievement index N + 24, so
		// circuits 0 to 15 cover indices 24 to 39. PlayerPrefs.GetInt returns 0 for a missing key,
		// so a circuit with no saved score never passes. The comparison is exact equality with 25,
		// so a stored value above or below 25 does not unlock.
		if (VariablesGlobales.GetLogrosDesbloqueados(24) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_0") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(24);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_24,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[24]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(25) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_1") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(25);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_25,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[25]);
		}
	
		// Same pattern as the circuit 0 check: key CIRCUITO_2 must hold exactly 25 to unlock index
		// 26.
		if (VariablesGlobales.GetLogrosDesbloqueados(26) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_2") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(26);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_26,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[26]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(27) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_3") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(27);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_27,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[27]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(28) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_4") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(28);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_28,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[28]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(29) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_5") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(29);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_29,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[29]);
		}
	
		// Same rule as the earlier circuit checks: key CIRCUITO_6 must hold exactly 25 to unlock
		// index 30.
		if (VariablesGlobales.GetLogrosDesbloqueados(30) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_6")==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(30);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_30,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[30]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(31) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_7")==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(31);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_31,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[31]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(32) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_8")==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(32);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_32,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[32]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(33) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_9")==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(33);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_33,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[33]);
		}
	
		// Two-digit circuit numbers keep the same mapping, so CIRCUITO_10 drives index 34.
		if (VariablesGlobales.GetLogrosDesbloqueados(34) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_10")==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(34);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_34,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[34]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(35) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_11")==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(35);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_35,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[35]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(36) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_12")==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(36);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_36,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[36]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(37) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_13") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(37);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_37,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[37]);
		}
	
		if (VariablesGlobales.GetLogrosDesbloqueados(38) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_14") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(38);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_38,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[38]);
		}
	
		// Last check of the sequence. The texture array is indexed only inside a passing block, so
		// array_texturas_logros needs index 39 to exist only once this circuit 15 condition is
		// actually met.
		if (VariablesGlobales.GetLogrosDesbloqueados(39) == false && PlayerPrefs.GetInt("PUNTUACION_PLAYER_0_CIRCUITO_15") ==25)
		{	VariablesGlobales.SetLogrosDesbloqueados(39);	
			script_gestionador_mensajes_logros.MostrarNuevoMensajeLogro
			(
			TextoJuego.titulo_logro_39,
			2,
			script_gestionador_mensajes_logros.array_texturas_logros[39]);
		}
	
}


}
