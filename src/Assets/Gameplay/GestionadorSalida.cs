using UnityEngine;
using System.Collections;

[System.Serializable]
public class GestionadorSalida : MonoBehaviour
{
	//luces del semaforo de salida, se encienden una a una y se apagan todas a la vez al dar la salida
	public GUITexture[] array_luces_semaforo;
	//tiempo entre el encendido de cada luz
	public float tiempo_entre_luces = 1;
	
	private bool salida_permitida;
	
	public virtual bool GetSalidaPermitida() {return salida_permitida;}
	
	public virtual IEnumerator Start()
	{
		for(int i = 0; i < array_luces_semaforo.Length; i++)
			array_luces_semaforo[i].gameObject.SetActive(false);
		
		//cuenta atras del semaforo
		for(int i = 0; i < array_luces_semaforo.Length; i++)
		{
			yield return new WaitForSeconds(tiempo_entre_luces);
			array_luces_semaforo[i].gameObject.SetActive(true);
		}
		yield return new WaitForSeconds(tiempo_entre_luces);
		
		//se apagan las luces y se da la salida
		for(int i = 0; i < array_luces_semaforo.Length; i++)
			array_luces_semaforo[i].gameObject.SetActive(false);
		salida_permitida = true;
	}
}
