/*
 * When the component starts, it rewrites saved player progress according to two inspector flags.
 * It uses the VariablesGlobales setters and direct PlayerPrefs keys. The reset block runs first
 * and writes starting values. The unlock block runs second and writes maxed-out values. If both
 * flags are ticked, the unlock values win for keys that both blocks write. Keys that only the
 * reset writes (money, drivers, sponsors, car settings, tips) keep their reset values.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ReseteoVariablesGlobales : MonoBehaviour
{
	/// <summary>
	/// When true, Start puts championship, upgrades, stats, staff, sponsors, settings, money and
	/// achievements back to starting values.
	/// </summary>
	public bool resetear_variables_globales;//Esto es para resetear los datos del jugador
	public bool poner_todos_logros_completados;//Esto es para debuggeo

    // Start is called once before the first execution of Update after the MonoBehaviour is created
    public virtual void  Start (){
        // One counter is reused by every loop below.
        int i;
		
		if(resetear_variables_globales == true){
			
		//Reseteando campeonato, variables generales y mejoras
				VariablesGlobales.ReiniciarCampeonato();
				
				
				VariablesGlobales.SetMejorasMotorDesbloqueadas(0);
				VariablesGlobales.SetMejorasTransmisionDesbloqueadas(0);
				VariablesGlobales.SetMejorasNeumaticosDesbloqueadas(0);
				VariablesGlobales.SetMejorasSuspensionDesbloqueadas(0);
				VariablesGlobales.SetMejorasAerodinamicaDesbloqueadas(0);
				VariablesGlobales.SetMejorasGasolinaDesbloqueadas(0);
				VariablesGlobales.SetMejorasEscapeDesbloqueadas(0);
				VariablesGlobales.SetMejorasFrenosDesbloqueadas(0);

				PlayerPrefs.SetFloat("VelocidadMaximaCoche", 0);
				PlayerPrefs.SetFloat("AceleracionCoche", 0);
				PlayerPrefs.SetFloat("AgarreCoche", 0);
				PlayerPrefs.SetFloat("FrenadaCoche", 0);
				
				// Covers indices 0 to 15 for each headquarters upgrade category, the same range
				// the unlock block sets to 1.
				for(i=0;i<16;i++){
					PlayerPrefs.SetInt("MejorasSedeIngenieriaDesbloqueada" + i, 0);
					PlayerPrefs.SetInt("MejorasSedeAerodinamicaDesbloqueada" + i, 0);
					PlayerPrefs.SetInt("MejorasSedeFormacionIngenierosDesbloqueada" + i, 0);
					PlayerPrefs.SetInt("MejorasSedeFormacionMecanicosDesbloqueada" + i, 0);
				}
	
		
				VariablesGlobales.SetCampeonatosGanados(0);
				VariablesGlobales.SetMillasRealizadas(0);
				VariablesGlobales.SetCampeonatosGanados(0);
				VariablesGlobales.SetCarrerasGanadasTotales(0);
				VariablesGlobales.SetCarrerasGanadasCampeonato(0);
				VariablesGlobales.SetVelocidadMaximaconseguida(0);
				
				for(i=0;i<9;i++)PlayerPrefs.SetInt("PilotoContratado" + i, 0);
				// Sponsor 0 is set to 1 and sponsors 1 to 8 to 0, so after a reset only the first
				// sponsor stays hired.
				PlayerPrefs.SetInt("Patrocinador_0_Contratado", 1);
				PlayerPrefs.SetInt("Patrocinador_1_Contratado", 0);
				PlayerPrefs.SetInt("Patrocinador_2_Contratado", 0);
				PlayerPrefs.SetInt("Patrocinador_3_Contratado", 0);
				PlayerPrefs.SetInt("Patrocinador_4_Contratado", 0);
				PlayerPrefs.SetInt("Patrocinador_5_Contratado", 0);
				PlayerPrefs.SetInt("Patrocinador_6_Contratado", 0);
				PlayerPrefs.SetInt("Patrocinador_7_Contratado", 0);
				PlayerPrefs.SetInt("Patrocinador_8_Contratado", 0);
				
				
				// Gear, suspension and brake settings are floats reset to 50, for indices 0 to 4,
				// 0 to 5 and 0 to 2 respectively.
				for(i=0;i<5;i++)PlayerPrefs.SetFloat("Marcha_" + i, 50);
				
				for(i=0;i<6;i++)PlayerPrefs.SetFloat("AjustesSuspension_" + i, 50);
				for(i=0;i<3;i++)PlayerPrefs.SetFloat("AjustesFrenos_" + i, 50);
		
				// After a reset the player starts with 10000 money.
				PlayerPrefs.SetInt("Money",10000);
		
				VariablesGlobales.SetConsejosMostrados(0);
		
				//Logros
				for(i=0; i<40;i++){
					// The key has no separator before the suffix: i = 3 gives
					// "Logro_3Desbloqueado". Indices 0 to 39 are written, in the same format the
					// unlock block uses.
					PlayerPrefs.SetInt("Logro_" + i + "Desbloqueado", 0);
				}
		
			}
		
			
		if (poner_todos_logros_completados == true){
			VariablesGlobales.SetMejorasMotorDesbloqueadas(12);
			VariablesGlobales.SetMejorasTransmisionDesbloqueadas(12);
			VariablesGlobales.SetMejorasNeumaticosDesbloqueadas(12);
			VariablesGlobales.SetMejorasSuspensionDesbloqueadas(12);
			VariablesGlobales.SetMejorasAerodinamicaDesbloqueadas(12);
			VariablesGlobales.SetMejorasGasolinaDesbloqueadas(12);
			VariablesGlobales.SetMejorasEscapeDesbloqueadas(12);
			VariablesGlobales.SetMejorasFrenosDesbloqueadas(12);
			
			VariablesGlobales.SetCampeonatosGanados(10);
			VariablesGlobales.SetMillasRealizadas(10000000);
			VariablesGlobales.SetCarrerasGanadasTotales(10000);
			VariablesGlobales.SetCarrerasGanadasCampeonato(16);
			VariablesGlobales.SetVelocidadMaximaconseguida(251);
			
			// Sets the current race to 15 and gives player 0 a score of 25 on each circuit from 0
			// to 15.
			VariablesGlobales.SetCarreraActual(15);
			
			for(i=0;i<16;i++){
				PlayerPrefs.SetInt("PUNTUACION_PLAYER_0_CIRCUITO_" + i, 25);
			}
			
			for(i=0;i<16;i++){
	
				PlayerPrefs.SetInt("MejorasSedeIngenieriaDesbloqueada" + i, 1);
				PlayerPrefs.SetInt("MejorasSedeAerodinamicaDesbloqueada" + i, 1);
				PlayerPrefs.SetInt("MejorasSedeFormacionIngenierosDesbloqueada" + i, 1);
				PlayerPrefs.SetInt("MejorasSedeFormacionMecanicosDesbloqueada" + i, 1);
	
			}
			
			//Logros
			for(i=0; i<40;i++){
				PlayerPrefs.SetInt("Logro_" + i + "Desbloqueado", 1);
			}
		}
	
    }
    
    public virtual void  Main (){
    }
}
