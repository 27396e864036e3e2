/*
 * Sets the default pre-race tyre choice from the global weather: 2 when sunny, otherwise 4 if
 * raining and 2 if not. Only after that does it ask the strategy menu and the scene text to
 * initialise.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GestionadorNeumaticosPreviosCarrera : MonoBehaviour
{

	public MenuEstrategiaPrevia script_menu_estrategia_previa;
	
	public TextoEscenaPreviaPartida script_texto_escena;

	//------------------
	
	public void Start()
	{
		//Seleccionamos que tipo de neumatico sera por defecto en funcion del clima existente
		if( VariablesGlobales.clima == Clima.soleado ){
		
			VariablesGlobales.neumaticos_seleccionados = 2;
			
		}else if( VariablesGlobales.lloviendo ){
		
			VariablesGlobales.neumaticos_seleccionados = 4;
		
		}else{
		
			VariablesGlobales.neumaticos_seleccionados = 2;	

		}
		
		this.script_menu_estrategia_previa.EstablecerConfiguracionInicial();
		
		this.script_texto_escena.EstablecerTexto();
		
	}
	
}
