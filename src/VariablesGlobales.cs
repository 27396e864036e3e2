/*
 * Holds the game's shared state in static fields and wraps PlayerPrefs reads and writes for career
 * progress. Values for the current session, such as weather, lap count and last race result, live
 * only in statics. Money, upgrades, sponsors, pilot, achievements and statistics live only in
 * PlayerPrefs under fixed string keys. Gear, suspension, brake and maintenance settings live in
 * both places: each array is loaded from PlayerPrefs once, when the type is first used, and each
 * matching setter writes the array entry and its key together so the two stay aligned.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;

[Serializable]
public class VariablesGlobales : MonoBehaviour
{		
	/// <summary>
	/// Cleared by ReiniciarCampeonato along with the score keys. Like the other session fields
	/// here, it is not saved and starts from this value on each launch.
	/// </summary>
	[NonSerialized] public static bool campeonato_ganado = false;
	[NonSerialized] public static bool abandonar_carrera = false;
	[NonSerialized] public static int posicion_player_ultima_carrera = 0;
	[NonSerialized] public static float mejor_tiempo_vuelta = 0f;
	[NonSerialized] public static int numero_panel_busqueda_nuevo_patrocinador = 0;
	[NonSerialized] public static float velocidad_record_player = 0f;
	/// <summary>
	/// The ad scripts compare this against "Version_Lite" to decide whether interstitials are set
	/// up and shown.
	/// </summary>
	[NonSerialized] public static string version = "Version_Lite";
	[NonSerialized] public static Clima clima;
	[NonSerialized] public static float tiempo_inicio_lluvia = 0f;
	[NonSerialized] public static float duracion_lluvia;
	[NonSerialized] public static float duracion_no_lluvia;
	[NonSerialized] public static Quaternion rotacion_camara_menus = Quaternion.Euler(0, 0, 0);
	[NonSerialized] public static Vector3 posicion_camara_menus = new Vector3(0, 1f, -13f);
	[NonSerialized] public static float temperatura_pista = 0;
	[NonSerialized] public static bool lloviendo = false; 
	[NonSerialized] public static int neumaticos_seleccionados = 0;
	/// <summary>
	/// Starts at 2. Only EstablecerVueltasCarrera overwrites it, and GetNumeroVueltasCircuito
	/// returns it.
	/// </summary>
	[NonSerialized] public static int numero_vueltas_circuito = 2;								
	[NonSerialized] public static float factor_mejora_desbloqueada = 0.104166664f;
	/// <summary>
	/// Six gear values, each read from key Velocidad_Marcha_&lt;n&gt;, with the matching
	/// ReglajesCoche default when the key is absent. SetReglajesMarchas keeps the array and the key
	/// in step.
	/// </summary>
	[NonSerialized] public static float[] array_reglajes_marchas_actuales = new float[6] 
	{PlayerPrefs.GetFloat("Velocidad_Marcha_0", ReglajesCoche.array_velocidad_predeterminada[0]), 
	PlayerPrefs.GetFloat("Velocidad_Marcha_1", ReglajesCoche.array_velocidad_predeterminada[1]), PlayerPrefs.GetFloat("Velocidad_Marcha_2", ReglajesCoche.array_velocidad_predeterminada[2]),
	 PlayerPrefs.GetFloat("Velocidad_Marcha_3", ReglajesCoche.array_velocidad_predeterminada[3]), PlayerPrefs.GetFloat("Velocidad_Marcha_4", ReglajesCoche.array_velocidad_predeterminada[4]),
	  PlayerPrefs.GetFloat("Velocidad_Marcha_5", ReglajesCoche.array_velocidad_predeterminada[5])};
	 /// <summary>
	 /// Six suspension values from AjustesSuspension_&lt;n&gt;, each defaulting to 50 when unsaved.
	 /// </summary>
	 [NonSerialized] public static float[] array_ajustes_suspension = new float[6] 
	{PlayerPrefs.GetFloat("AjustesSuspension_0", 50f), 
	PlayerPrefs.GetFloat("AjustesSuspension_1", 50f), PlayerPrefs.GetFloat("AjustesSuspension_2", 50f),
	 PlayerPrefs.GetFloat("AjustesSuspension_3", 50f), PlayerPrefs.GetFloat("AjustesSuspension_4", 50f),
	  PlayerPrefs.GetFloat("AjustesSuspension_5", 50f)};
	/// <summary>
	/// Three brake values from AjustesFrenos_&lt;n&gt;, each defaulting to 50 when unsaved.
	/// </summary>
	[NonSerialized] public static float[] array_ajustes_frenos = new float[3] 
	{PlayerPrefs.GetFloat("AjustesFrenos_0", 50f), 
	PlayerPrefs.GetFloat("AjustesFrenos_1", 50f), PlayerPrefs.GetFloat("AjustesFrenos_2", 50f)};
	/// <summary>
	/// Five maintenance values from Mantenimiento_&lt;n&gt;, each defaulting to 100 when unsaved.
	/// </summary>
	[NonSerialized] public static float[] array_estado_mantenimiento = new float[5] 
	{PlayerPrefs.GetFloat("Mantenimiento_0", 100f), PlayerPrefs.GetFloat("Mantenimiento_1", 100f), 
	PlayerPrefs.GetFloat("Mantenimiento_2", 100f), PlayerPrefs.GetFloat("Mantenimiento_3", 100f), 
	PlayerPrefs.GetFloat("Mantenimiento_4", 100f)};
	/// <summary>
	/// The sponsor names and the four reward and cost arrays below are parallel, with nine entries
	/// each. Index i in every one refers to the same sponsor as key Patrocinador_i_Contratado.
	/// </summary>
	[NonSerialized] public static string[] array_nombres_patrocinadores = new string[] {"RAPIT S.L", "FUELT S.L", "RT S.L", 
	"MM S.L", "i. net S.A", "A-WIFI S.L", "RAY S.L", "KASTROL S.A", "GREEN FOREST S.L"};
	[NonSerialized] public static int[] array_recompensas_etapa_patrocinadores = new int[9] {5000, 7000, 8500, 6000, 8000, 9000, 4500, 7000, 6500};
	[NonSerialized] public static int[] array_recompensas_ganador_etapa_patrocinadores = new int[9] {18000, 15000, 12000, 20000, 17000, 20000, 20000, 16000, 18000};
	[NonSerialized] public static int[] array_recompensas_campeonato_patrocinadores = new int[9] {55000, 60000, 80000, 60000, 70000, 55000, 60000, 60000, 60000};
	/// <summary>
	/// Hiring cost rises in three tiers of three (10000, 100000, 300000). These match the groups
	/// 0–2, 3–5 and 6–8, within which the SetPatrocinador_N_Contratado methods allow only one hired
	/// sponsor.
	/// </summary>
	[NonSerialized] public static int[] array_coste_contratacion_patrocinadores = new int[9] {10000, 10000, 10000, 100000, 100000, 100000, 300000, 300000, 300000};
	/// <summary>
	/// Nineteen AI driver names, separate from the nine hireable pilots below.
	/// </summary>
	[NonSerialized] public static string[] array_nombres_pilotos_ia = new string[] {"A. Briand", "D. Caruso", "A. Moulian", "R. Jimenez", 
	"L. Alessandri", "E. Lasserre", "E. Gutierrez", "A. Carlini", "S. Capra", "A. Adamo", "S. Belleti", "D. Battista", "J. Solberg", "F. Bachmann",
	 "D. Gutierrez", "W. Kuegler", "T. Garcia", "F. Schweitzer", "S. Vasiliev"};
	/// <summary>
	/// Nine entries, the same 0–8 range that SetPilotoContratado and GetPilotoContratado loop over.
	/// </summary>
	[NonSerialized] public static string[] array_nombres_pilotos = new string[] {"J. Smith", "V. Brown", "F. Martinez", "J. Thomas", 
	"A. Vien", "D. Rodriguez", "W. Cecereu", "E. Cantoni", "F. Carletti"};
	[NonSerialized] public static bool reproducir_musica_menus = true;
	/// <summary>
	/// Each of these bar and improvement arrays has nine entries, the same count as
	/// array_nombres_pilotos.
	/// </summary>
	[NonSerialized] public static float[] array_valores_barras_0_pilotos = new float[] {2.2f, 2.6f, 3f, 4.1f, 5.2f, 6f, 6.8f, 8.1f, 8.9f};
	[NonSerialized] public static float[] array_valores_barras_1_pilotos = new float[] {3f, 2.7f, 2.2f, 4.4f, 5.2f, 5.8f, 7.2f, 7.6f, 7.9f};
	[NonSerialized] public static float[] array_valores_barras_2_pilotos = new float[] {2.8f, 2.5f, 2.4f, 5.1f, 4.6f, 6.4f, 7.4f, 8.4f, 8.2f};
	[NonSerialized] public static float[] array_valores_mejora_0_pilotos = new float[] {1f, 2.3f, 1.5f, 3.2f, 4.1f, 2.7f, 6.2f, 7.2f, 8.8f};
	[NonSerialized] public static float[] array_valores_mejora_1_pilotos = new float[] {1.2f, 1.3f, 2.5f, 4.2f, 5.2f, 4.8f, 6.2f, 7.9f, 7.9f};
	[NonSerialized] public static float[] array_valores_mejora_2_pilotos = new float[] {1.3f, 2.2f, 3.2f, 4.2f, 5.9f, 5.9f, 7.2f, 7.9f, 8.9f};
	[NonSerialized] public static float[] array_valores_mejora_3_pilotos = new float[] {2.2f, 3.1f, 1.7f, 4.1f, 4.8f, 4.9f, 6.2f, 8.9f, 7.9f};   
	[NonSerialized] public static int conduccion_seleccionada = 1;
	[NonSerialized] public static int reglajes_transmision_seleccionados = 1;
	[NonSerialized] public static float record_pitstop = 10f;


	public VariablesGlobales () {}
	
	/// <summary>
	/// The four car stats are stored only in PlayerPrefs, and their getters below return 0 when
	/// nothing has been saved yet.
	/// </summary>
	public static void SetVelocidadMaximaCoche (float v) 
	{
		PlayerPrefs.SetFloat ("VelocidadMaximaCoche", v);
	}

	public static void SetAceleracionCoche (float a) 
	{
		PlayerPrefs.SetFloat ("AceleracionCoche", a);
	}

	public static void SetAgarreCoche (float a) 
	{
		PlayerPrefs.SetFloat ("AgarreCoche", a);
	}

	public static void SetFrenadaCoche (float f) 
	{
		PlayerPrefs.SetFloat ("FrenadaCoche", f);
	}
	
	public static float GetVelocidadMaximaCoche ()
	{
		return PlayerPrefs.GetFloat ("VelocidadMaximaCoche", 0);
	}
	
	public static float GetAceleracionCoche ()
	{
		return PlayerPrefs.GetFloat ("AceleracionCoche", 0);
	}
	
	public static float GetAgarreCoche ()
	{
		return PlayerPrefs.GetFloat ("AgarreCoche", 0);
	}
	
	public static float GetFrenadaCoche ()
	{
		return PlayerPrefs.GetFloat ("FrenadaCoche", 0);
	}

	/// <summary>
	/// Writes both the in-memory array and key Velocidad_Marcha_&lt;i&gt;, so GetReglajesMarchas
	/// and a fresh launch see the same value. The array write comes first, so an i outside 0–5
	/// throws IndexOutOfRangeException before anything is saved.
	/// </summary>
	public static void SetReglajesMarchas (int i, int valor) 
	{
		array_reglajes_marchas_actuales [i] = valor;
		PlayerPrefs.SetFloat("Velocidad_Marcha_" + i, valor);
	}
	
	/// <summary>
	/// Uses the same two-place write as SetReglajesMarchas; i ranges 0–5.
	/// </summary>
	public static void SetAjustesSuspension (int i, int valor) 
	{
		array_ajustes_suspension [i] = valor;
		PlayerPrefs.SetFloat("AjustesSuspension_" + i, valor);
	}
	
	/// <summary>
	/// Here i ranges 0–2, since the brake array has three entries.
	/// </summary>
	public static void SetAjustesFrenos (int i, int valor) 
	{
		array_ajustes_frenos [i] = valor;
		PlayerPrefs.SetFloat("AjustesFrenos_" + i, valor);
	}
	
	/// <summary>
	/// Unlike the three setters above, this one takes a float, so fractional wear is kept in both
	/// the array and the key; i ranges 0–4.
	/// </summary>
	public static void SetEstadoMantenimiento (int i, float valor) 
	{
		array_estado_mantenimiento [i] = valor;
		PlayerPrefs.SetFloat("Mantenimiento_" + i, valor);
	}
	
	/// <summary>
	/// Reads the in-memory array, not PlayerPrefs, and rounds down, so a stored 52.8 returns 52.
	/// </summary>
	public static int GetReglajesMarchas (int i) 
	{
		return Mathf.FloorToInt (array_reglajes_marchas_actuales [i]);
	}
	
	public static int GetAjustesSuspension (int i) 
	{
		return Mathf.FloorToInt (array_ajustes_suspension [i]);
	}
	
	public static int GetAjustesFrenos (int i) 
	{
		return Mathf.FloorToInt (array_ajustes_frenos [i]);
	}
	
	/// <summary>
	/// The value is rounded down before it is returned as a float, so 73.6 comes back as 73.0.
	/// </summary>
	public static float GetEstadoMantenimiento (int i) 
	{
		return Mathf.FloorToInt (array_estado_mantenimiento [i]);
	}
	
	/// <summary>
	/// Each upgrade category stores a single count under its own key, and the matching getter
	/// returns 0 if that key has never been written.
	/// </summary>
	public static void SetMejorasMotorDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasMotorDesbloqueadas", mejora);
	}
	
	public static void SetMejorasTransmisionDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasTransmisionDesbloqueadas", mejora);
	}
	
	public static void SetMejorasNeumaticosDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasNeumaticosDesbloqueadas", mejora);
	}
	
	public static void SetMejorasSuspensionDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasSuspensionDesbloqueadas", mejora);
	}
	
	public static void SetMejorasAerodinamicaDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasAerodinamicaDesbloqueadas", mejora);
	}
	
	public static void SetMejorasGasolinaDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasGasolinaDesbloqueadas", mejora);
	}
	
	public static void SetMejorasEscapeDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasEscapeDesbloqueadas", mejora);
	}
	
	public static void SetMejorasFrenosDesbloqueadas (int mejora) 
	{
		PlayerPrefs.SetInt("MejorasFrenosDesbloqueadas", mejora);
	}
	
	/// <summary>
	/// Headquarters upgrades are flags stored one per index under the key name plus the index. For
	/// example, index 3 sets MejorasSedeIngenieriaDesbloqueada3 to 1. Nothing here clears a flag
	/// once it is set.
	/// </summary>
	public static void SetMejorasSedeIngenieriaDesbloqueadas (int indice) 
	{
		PlayerPrefs.SetInt(("MejorasSedeIngenieriaDesbloqueada" + indice), 1);
	}
	
	public static void SetMejorasSedeAerodinamicaDesbloqueadas (int indice) 
	{
		PlayerPrefs.SetInt(("MejorasSedeAerodinamicaDesbloqueada" + indice), 1);
	}
	
	public static void SetMejorasSedeFormacionIngenierosDesbloqueadas (int indice) 
	{
		PlayerPrefs.SetInt(("MejorasSedeFormacionIngenierosDesbloqueada" + indice), 1);
	}
	
	public static void SetMejorasSedeFormacionMecanicosDesbloqueadas (int indice) 
	{
		PlayerPrefs.SetInt(("MejorasSedeFormacionMecanicosDesbloqueada" + indice), 1);
	}
	
	public static void SetTiempoParadaBoxes (float t) 
	{
		PlayerPrefs.SetFloat("TiempoParadaBoxes", t);
	}

	public static void SetNivelDesarrolloEquipo (int n) 
	{
		PlayerPrefs.SetInt("NivelDesarrolloEquipo", n);
	}

	public static int GetMejorasMotorDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasMotorDesbloqueadas");	
	}

	public static int GetMejorasTransmisionDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasTransmisionDesbloqueadas");	
	}
	
	public static int GetMejorasNeumaticosDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasNeumaticosDesbloqueadas");	
	}
	
	public static int GetMejorasSuspensionDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasSuspensionDesbloqueadas");	
	}
	
	public static int GetMejorasAerodinamicaDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasAerodinamicaDesbloqueadas");	
	}
	
	public static int GetMejorasGasolinaDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasGasolinaDesbloqueadas");	
	}

	public static int GetMejorasEscapeDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasEscapeDesbloqueadas");	
	}

	public static int GetMejorasFrenosDesbloqueadas () 
	{
		return PlayerPrefs.GetInt("MejorasFrenosDesbloqueadas");	
	}
	
	/// <summary>
	/// Any stored nonzero value counts as unlocked. An absent key reads as 0, so it returns false.
	/// </summary>
	public static bool GetMejorasSedeIngenieriaDesbloqueadas (int indice) 
	{
		int t = PlayerPrefs.GetInt(("MejorasSedeIngenieriaDesbloqueada" + indice));
		if (t == 0) 
			return false;
		else 
			return true;
	}
	
	public static bool GetMejorasSedeAerodinamicaDesbloqueadas (int indice) 
	{
		int t = PlayerPrefs.GetInt(("MejorasSedeAerodinamicaDesbloqueada" + indice));
		if (t == 0) 
			return false;
		else 
			return true;
	}
	

	public static bool GetMejorasSedeFormacionIngenierosDesbloqueadas (int indice) 
	{
		int t = PlayerPrefs.GetInt(("MejorasSedeFormacionIngenierosDesbloqueada" + indice));
		if (t == 0) 
			return false;
		else 
			return true;
	}
	
	public static bool GetMejorasSedeFormacionMecanicosDesbloqueadas (int indice) 
	{
		int t = PlayerPrefs.GetInt(("MejorasSedeFormacionMecanicosDesbloqueada" + indice));
		if (t == 0) 
			return false;
		else 
			return true;
	}
		
	/// <summary>
	/// Returns 8 until SetTiempoParadaBoxes has stored a value.
	/// </summary>
	public static float GetTiempoParadaBoxes () 
	{
		return PlayerPrefs.GetFloat("TiempoParadaBoxes", 8);	
	}
	
	/// <summary>
	/// Returns 0 until a team level has been saved.
	/// </summary>
	public static int GetNivelDesarrolloEquipo () 
	{
		return PlayerPrefs.GetInt("NivelDesarrolloEquipo" ,0);	
	}
	
	/// <summary>
	/// First clears the hired flag on all nine PilotoContratado&lt;n&gt; keys, then sets the chosen
	/// one, so at most one key in 0–8 is 1 afterwards. The same index is also saved under
	/// NombrePiloto.
	/// </summary>
	public static void SetPilotoContratado (int indice) 
	{
		int ind = 0;
		for (ind = 0; ind < 9; ind++)
			PlayerPrefs.SetInt ("PilotoContratado"+ind, 0);
		PlayerPrefs.SetInt ("PilotoContratado" + indice, 1);
		PlayerPrefs.SetInt ("NombrePiloto", indice);
	}
	
	/// <summary>
	/// Scans indices 0 to 8 and returns the first one flagged 1. If none is flagged it returns 0,
	/// which is the same result as when pilot 0 is hired.
	/// </summary>
	public static int GetPilotoContratado () 
	{
		int indice = 0;
		for (int i=0; i < 9; i++) 
		{
			if (PlayerPrefs.GetInt ("PilotoContratado" + i,0) == 1) 
			{
				indice = i;
				break;
			} else 
				indice = 0;
		}
		return indice;
	}
	
	/// <summary>
	/// Sponsors come in groups of three (0–2, 3–5, 6–8). Each setter clears only its own group and
	/// then flags itself, so one sponsor per group can be active at once. For example, hiring 4
	/// clears 3 and 5 but leaves 0–2 and 6–8 untouched.
	/// </summary>
	public static void SetPatrocinador_0_Contratado () 
	{ 	 
		for (int i=0; i<3; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_0_Contratado", 1);
	}

	public static void SetPatrocinador_1_Contratado () 
	{	
		for (int i=0; i<3; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_1_Contratado", 1);
	}

	public static void SetPatrocinador_2_Contratado () 
	{ 	
		for (int i=0; i<3; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_2_Contratado", 1);
	}

	public static void SetPatrocinador_3_Contratado () 
	{ 
		for (int i=3; i<6; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_3_Contratado", 1);
	}
	
	public static void SetPatrocinador_4_Contratado () 
	{ 
		for (int i=3; i<6; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_4_Contratado", 1);
	}

	public static void SetPatrocinador_5_Contratado () 
	{ 
		for (int i=3; i<6; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_5_Contratado", 1);
	}

	public static void SetPatrocinador_6_Contratado () 
	{ 
		for (int i=6; i<9; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_6_Contratado", 1);
	}
	
	public static void SetPatrocinador_7_Contratado () 
	{ 
		for (int i=6; i<9; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_7_Contratado", 1);
	}

	public static void SetPatrocinador_8_Contratado () 
	{ 
		for (int i=6; i<9; i++)
			PlayerPrefs.SetInt("Patrocinador_" + i + "_Contratado", 0);
		PlayerPrefs.SetInt ("Patrocinador_8_Contratado", 1);
	}
	
	/// <summary>
	/// Sponsor 0 is the only one that defaults to 1, so with no saved data it reports as hired.
	/// </summary>
	public static int GetPatrocinador_0_Contratado () 
	{ 		
		return PlayerPrefs.GetInt ("Patrocinador_0_Contratado", 1);
	}
	
	public static int GetPatrocinador_1_Contratado () 
	{
		return PlayerPrefs.GetInt ("Patrocinador_1_Contratado", 0);
	}

	public static int GetPatrocinador_2_Contratado () 
	{ 		
		return PlayerPrefs.GetInt ("Patrocinador_2_Contratado", 0);
	}

	public static int GetPatrocinador_3_Contratado () 
	{ 
		return PlayerPrefs.GetInt ("Patrocinador_3_Contratado", 0);
	}

	public static int GetPatrocinador_4_Contratado () 
	{
		return PlayerPrefs.GetInt ("Patrocinador_4_Contratado", 0);
	}

	public static int GetPatrocinador_5_Contratado () 
	{
		return PlayerPrefs.GetInt ("Patrocinador_5_Contratado", 0);
	}

	public static int GetPatrocinador_6_Contratado () 
	{
		return PlayerPrefs.GetInt ("Patrocinador_6_Contratado", 0);
	}

	public static int GetPatrocinador_7_Contratado () 
	{
		return PlayerPrefs.GetInt ("Patrocinador_7_Contratado", 0);
	}

	public static int GetPatrocinador_8_Contratado () 
	{
		return PlayerPrefs.GetInt ("Patrocinador_8_Contratado", 0);
	}
	
	/// <summary>
	/// These lookups index the parallel sponsor tables directly, so i must be 0–8.
	/// </summary>
	public static string GetNombrePatrocinador (int i) 
	{
		return array_nombres_patrocinadores[i];
	}

	public static int GetRecompensasEtapa (int i) 
	{
		return array_recompensas_etapa_patrocinadores[i];
	}
	
	public static int GetRecompensasEtapaGanada (int i) 
	{
		return array_recompensas_ganador_etapa_patrocinadores[i];
	}
	
	public static int GetRecompensasCampeonatoGanado (int i) 
	{
		return array_recompensas_campeonato_patrocinadores[i];
	}
	
	public static int GetCosteContratacionPatrocinadores (int i) 
	{
		return array_coste_contratacion_patrocinadores[i];
	}

	/// <summary>
	/// The key is Logro_&lt;index&gt;Desbloqueado, with no separator before Desbloqueado; index 2
	/// reads Logro_2Desbloqueado. SetLogrosDesbloqueados builds the same string, and any nonzero
	/// value counts as unlocked.
	/// </summary>
	public static bool GetLogrosDesbloqueados (int indice) 
	{
		int t = PlayerPrefs.GetInt("Logro_" + indice + "Desbloqueado");
		if (t == 0) 
			return false;
		else 
			return true;
	}

	public static void SetLogrosDesbloqueados (int indice) 
	{
		PlayerPrefs.SetInt("Logro_" + indice + "Desbloqueado", 1);
	}

	public static int GetCampeonatosGanados () 
	{
		return PlayerPrefs.GetInt("CampeonatosGanados");	
	}
	
	public static int GetMillasRealizadas () 
	{
		return PlayerPrefs.GetInt("MillasRealizadas");	
	}
	

	/// <summary>
	/// The returned 0 is constant and says nothing about the write.
	/// </summary>
	public static int SetCampeonatosGanados (int c) 
	{
		PlayerPrefs.SetInt("CampeonatosGanados", c);
		return 0;
	}
	
	public static int SetMillasRealizadas (int k) 
	{
		PlayerPrefs.SetInt("MillasRealizadas", k);
		return 0;
	}
	

	/// <summary>
	/// Total wins across all play and wins in the current championship are kept under separate
	/// keys, and each reads 0 when unsaved.
	/// </summary>
	public static void SetCarrerasGanadasTotales (int c) 
	{
		PlayerPrefs.SetInt("CarrerasGanadasTotales", c);
	}

	public static int GetCarrerasGanadasTotales () 
	{
		return PlayerPrefs.GetInt("CarrerasGanadasTotales");	
	}

	public static void SetCarrerasGanadasCampeonato (int c) 
	{
		PlayerPrefs.SetInt("CarrerasGanadasCampeonato", c);
	}

	public static int GetCarrerasGanadasCampeonato () 
	{
		return PlayerPrefs.GetInt("CarrerasGanadasCampeonato");	
	}
	
	/// <summary>
	/// The key is spelled VelocidadMaximaConseguida, with a capital C, and it reads 0 until
	/// written.
	/// </summary>
	public static void SetVelocidadMaximaconseguida (int v) 
	{
		PlayerPrefs.SetInt("VelocidadMaximaConseguida", v);
	}

	public static int GetVelocidadMaximaconseguida () 
	{	
		return PlayerPrefs.GetInt("VelocidadMaximaConseguida");	
	}

	public static void SetTexturaCarroceriaSeleccionado (int indice) 
	{
		PlayerPrefs.SetInt("TexturaCarroceriaPlayer", indice);
	}

	/// <summary>
	/// Body texture selection defaults to 0, while the game-scene texture below defaults to 6, so
	/// the two can differ on a fresh save.
	/// </summary>
	public static int GetTexturaCarroceriaSeleccionado () 
	{	
		return PlayerPrefs.GetInt("TexturaCarroceriaPlayer", 0);	
	}

	public static void SetTexturaCocheEscenaJuego (int t) 
	{
		PlayerPrefs.SetInt("TexturaCochePlayerEscenaJuego", t);
	}

	public static int GetTexturaCocheEscenaJuego () 
	{
		return PlayerPrefs.GetInt("TexturaCochePlayerEscenaJuego", 6);	
	}

	/// <summary>
	/// A save with no Money key starts with 50000.
	/// </summary>
	public static int GetDinero () {
		return PlayerPrefs.GetInt("Money", 50000);
	}
	
	public static void SetDinero (int dinero) {
		PlayerPrefs.SetInt("Money", dinero);
	}

	/// <summary>
	/// Returns 0 when no language has been saved.
	/// </summary>
	public static int GetIdiomaSeleccionadoGuardado () 
	{
		return PlayerPrefs.GetInt("Idioma", 0);	
	}

	public static void SetIdiomaSeleccionadoGuardado (int i) 
	{
		PlayerPrefs.SetInt("Idioma", i);
	}

	public static void SetIdiomaEstablecido () 
	{
		PlayerPrefs.SetInt("IdiomaEstablecido", 1);
	}
	
	/// <summary>
	/// Reads false until SetIdiomaEstablecido writes 1; any nonzero value counts as set.
	/// </summary>
	public static bool GetIdiomaEstablecido () 
	{
		int r = PlayerPrefs.GetInt("IdiomaEstablecido");
		if (r == 0) 
			return false;
		else 
			return true;
	}

	/// <summary>
	/// Reads the static field, not PlayerPrefs, so it returns 2 until EstablecerVueltasCarrera has
	/// run in the current session.
	/// </summary>
	public static int GetNumeroVueltasCircuito ()
	{
		return VariablesGlobales.numero_vueltas_circuito;
	}

	public static void SetConsejosMostrados (int i) 
	{
		PlayerPrefs.SetInt ("ConsejosMostrados", i);
	}
	
	public static int GetConsejosMostrados () 
	{
		return PlayerPrefs.GetInt("ConsejosMostrados", 0);
	}

	/// <summary>
	/// Sets the current race back to 0, then writes 0 to every
	/// PUNTUACION_PLAYER_&lt;i&gt;_CIRCUITO_&lt;j&gt; key for i 0–19 and j 0–15, which is 320 keys.
	/// Last, it clears the session win flag. Score keys outside those ranges keep their values.
	/// </summary>
	public static void ReiniciarCampeonato () 
	{
		SetCarreraActual (0);
		String puntuacion = null;
		for (int i=0; i<20; i++) 
		{
			for (int j=0; j<16; j++) 
			{
				puntuacion = "PUNTUACION_PLAYER_" + i + "_CIRCUITO_" + j;
				PlayerPrefs.SetInt (puntuacion, 0);
			}
		}
		campeonato_ganado = false;
	}

	/// <summary>
	/// Defaults to 0, the same value ReiniciarCampeonato writes.
	/// </summary>
	public static int GetCarreraActual () 
	{
		return PlayerPrefs.GetInt ("NumeroCarreraActual", 0);	
	}
	
	public static void SetCarreraActual (int c) 
	{
		PlayerPrefs.SetInt("NumeroCarreraActual", c);
	}
	
	/// <summary>
	/// Maps circuit index 0–15 to a lap count; for example, 1 sets 24 and 14 sets 11. Any other
	/// value leaves numero_vueltas_circuito unchanged, which means 2 if nothing has set it yet.
	/// </summary>
	public static void EstablecerVueltasCarrera (int v) 
	{
		if (v == 0)	
			VariablesGlobales.numero_vueltas_circuito = 12;
		else if (v == 1)
			VariablesGlobales.numero_vueltas_circuito = 24;
		else if (v == 2)
			VariablesGlobales.numero_vueltas_circuito = 14;
		else if (v == 3)
			VariablesGlobales.numero_vueltas_circuito = 24;
		else if (v == 4)
			VariablesGlobales.numero_vueltas_circuito = 22;
		else if (v == 5)
			VariablesGlobales.numero_vueltas_circuito = 22;
		else if (v == 6)
			VariablesGlobales.numero_vueltas_circuito = 19;
		else if (v == 7)
			VariablesGlobales.numero_vueltas_circuito = 19;
		else if (v == 8)
			VariablesGlobales.numero_vueltas_circuito = 13;
		else if (v == 9)
			VariablesGlobales.numero_vueltas_circuito = 14;
		else if (v == 10)
			VariablesGlobales.numero_vueltas_circuito = 13;
		else if (v == 11)
			VariablesGlobales.numero_vueltas_circuito = 12;
		else if (v == 12)
			VariablesGlobales.numero_vueltas_circuito = 19;
		else if (v == 13)
			VariablesGlobales.numero_vueltas_circuito = 12;	
		else if (v == 14)
			VariablesGlobales.numero_vueltas_circuito = 11;	
		else if (v == 15)
			VariablesGlobales.numero_vueltas_circuito = 12;	
	}

	public static int GetCarrerasTotalesJuego() 
	{ 
		return PlayerPrefs.GetInt("CarrerasTotalesJuego");
	}

	/// <summary>
	/// Saves the count and always returns 0.
	/// </summary>
	public static int SetCarrerasTotalesJuego(int i) 
	{ 
		PlayerPrefs.SetInt ("CarrerasTotalesJuego", i);
		return 0;	
	}

	/// <summary>
	/// Builds the scene name from the saved race index, so race 3 gives EscenaJuego_3. With no
	/// saved index it yields EscenaJuego_0.
	/// </summary>
	public static string CarreraACargar () 
	{
		string nombre = string.Empty;
		nombre = "EscenaJuego_" + GetCarreraActual();
		return nombre;
	}
}
