/*
 * Spins the wheel about its local X axis in proportion to car speed, and stops while the car is
 * pitting.
 */
using UnityEngine;

public class Ruedas : MonoBehaviour
{
	public Coche script_coche;
	
	void Update () {
		if(script_coche.GetEnParada() == false)	transform.Rotate (-Vector3.right * Time.deltaTime * script_coche.GetVelocidad() * 500);
	}

}
