/*
 * Keeps a fixed pool of eight particle objects, created in Awake under a spawn point and left
 * inactive. ActivarParticulas_0 hands out the first inactive one, moves it under the given point
 * and restarts its Reset timer. Each object's Reset component later returns it to the spawn point
 * and deactivates it, which makes it free to reuse.
 */
using UnityEngine;
[System.Serializable]
public class PoolManager : MonoBehaviour{
	public GameObject prefab_particulas_0;
	public GameObject punto_instanciacion_particulas_0;
	private GameObject[] array_particulas_0;
	public void Awake(){		
		InstanciarParticulas_0_Pool();
	}	
	public GameObject ActivarParticulas_0(GameObject punto){
		for (int i = 0; i < array_particulas_0.Length; i++){
				if (!array_particulas_0[i].activeSelf){
					Reset script_reset = (Reset) array_particulas_0[i].GetComponent("Reset");
					// The timer restarts before activation, so the effect lives tiempo_de_vida
					// seconds from this call.
					script_reset.RestaurarTiempoDesactivar();
					array_particulas_0[i].transform.parent = punto.transform;
					array_particulas_0[i].transform.position = punto.transform.position;
					array_particulas_0[i].transform.rotation = punto.transform.rotation;
					array_particulas_0[i].SetActive(true);
					return array_particulas_0[i];
				}
			}
			// If all eight objects are active, callers get null.
			return null;
	}	
	public void InstanciarParticulas_0_Pool(){
		array_particulas_0 = new GameObject[8];
		for (int i = 0; i < array_particulas_0.Length; i++){
			array_particulas_0[i] = (GameObject) Instantiate(prefab_particulas_0, 
				punto_instanciacion_particulas_0.transform.position, 
				punto_instanciacion_particulas_0.transform.rotation);
			array_particulas_0[i].transform.parent = punto_instanciacion_particulas_0.transform;
			Reset script_reset = (Reset) array_particulas_0[i].GetComponent("Reset");
			// Gives each object its way back to the spawn point once its lifetime runs out.
			script_reset.EstablecerPuntoReset(punto_instanciacion_particulas_0);
			array_particulas_0[i].SetActive(false);
		}
	}
}
