/*
 * Gives a pooled object a limited life. When Time.time passes tiempo_de_vida beyond Start or
 * beyond RestaurarTiempoDesactivar, the object returns to the reset point, becomes its child, has
 * its local rotation zeroed and is deactivated.
 */
using UnityEngine;
[System.Serializable]
public class Reset : MonoBehaviour {
	private Transform punto_reset;
	public float tiempo_de_vida;
	private float tiempo_desactivar;
	public void Start () {
		tiempo_desactivar = tiempo_de_vida+Time.time;
	}
	public void Update () {
		if(Time.time > tiempo_desactivar)
			Resetear();
	}
	public void Resetear(){
		// punto_reset has to be set through EstablecerPuntoReset before the time runs out.
		this.transform.position = punto_reset.position;
		this.transform.parent = punto_reset.transform;
		Vector3 angulos = transform.localEulerAngles;
		angulos.x = 0;
		transform.localEulerAngles = angulos;
		angulos = transform.localEulerAngles;
		angulos.y = 0;
		transform.localEulerAngles = angulos;
		angulos = transform.localEulerAngles;
		angulos.z = 0;
		transform.localEulerAngles = angulos;
		this.gameObject.SetActive(false);
	}
	public void EstablecerPuntoReset(GameObject p){
		punto_reset = p.transform;
	}
	public void RestaurarTiempoDesactivar(){
		tiempo_desactivar = tiempo_de_vida+Time.time;
	}
}
