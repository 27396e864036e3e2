/*
 * Shows or hides the player's warning icons each frame from the tyre and fuel levels of the first
 * car returned by the player instantiator. Start caches that car's fuel, tyre and car components
 * once. Update compares each level with 20 and toggles the matching icon; the shared attention and
 * hand icons are only cleared when both levels are back at 20 or above.
 */
using System;
using UnityEngine;

[System.Serializable]
public class GestionadorHUDPlayer : MonoBehaviour
{
	private GameObject[] array_coches_carrera;
	
	private DepositoGasolina script_deposito_gasolina;
	
	private Neumaticos script_neumaticos;

    private Coche script_coche_player;

	public GameLogic script_gamelogic;
	
	public InstanciadorPlayers script_instanciador_players;
		
	public GUITexture icono_atencion;
	
	public GUITexture icono_gasolina;
	
	public GUITexture icono_neumatico;

    public GameObject icono_mano;

	public GUITexture icono_atencion_vacio;
	
	public GUITexture icono_gasolina_vacio;
	
	public GUITexture icono_neumatico_vacio;
	

	//------------------
	
	public void Start()
	{
		// Index 0 of this array is used as the player's car everywhere below, so the lookups need
		// a non-empty array.
		array_coches_carrera = script_instanciador_players.GetPlayers();
		
		script_deposito_gasolina = (DepositoGasolina) array_coches_carrera[0].GetComponent(typeof(DepositoGasolina));
		
		script_neumaticos = (Neumaticos) array_coches_carrera[0].GetComponent(typeof(Neumaticos));

        script_coche_player = (Coche)array_coches_carrera[0].GetComponent(typeof(Coche));
		
	}
	
	public void Update()
	{		
		if( script_neumaticos.GetEstadoNeumaticos() < 20 ){
		
			icono_atencion.gameObject.SetActive (true);
				
			icono_neumatico.gameObject.SetActive (true);
				
            // The hand icon is only switched on when the car is not heading to the pits and is not
            // in lane 3; otherwise it keeps whatever state it already had.
            if (!script_coche_player.GetIrABoxes() && script_coche_player.GetCarrilActual() != 3) icono_mano.SetActive(true);
						
		}else{
				
			// Only the tyre icon is hidden here, because the shared attention and hand icons may
			// still be needed for low fuel; the combined check below clears them.
			icono_neumatico.gameObject.SetActive (false);
								
		}
		
		
		if( script_deposito_gasolina.GetEstadoDepositoGasolina() < 20 ){
		
			icono_atencion.gameObject.SetActive (true);
				
			icono_gasolina.gameObject.SetActive (true);

            if (!script_coche_player.GetIrABoxes() && script_coche_player.GetCarrilActual() != 3) icono_mano.SetActive(true);
						
		}else{
		
			icono_gasolina.gameObject.SetActive (false);
								
		}
		

		// Clears the shared icons only when both levels are healthy, so tyres at 35 with fuel at
		// 19 keeps them visible.
		if( script_deposito_gasolina.GetEstadoDepositoGasolina() >= 20 && script_neumaticos.GetEstadoNeumaticos() >= 20 ){
		
			icono_atencion.gameObject.SetActive (false);

            icono_mano.SetActive(false);
								
		}

        // Runs last so a disabled collider on the player car hides the hand icon even if a low
        // level turned it on earlier in this frame.
        if (!array_coches_carrera[0].collider.enabled) icono_mano.SetActive(false);

	}

}
