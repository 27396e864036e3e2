/*
 * Every frame, casts two 20-unit rays forward from the first two frontal points and logs the name
 * of whatever they hit.
 */
using UnityEngine;

	[System.Serializable]
	public class RayCastPrueba : MonoBehaviour
	{
		public Transform[] array_puntos_raycast_frontales;
		public Transform[] array_puntos_raycast_laterales;
	    public void  Update (){
			RayCastDiagonales();
		}
		public void  RayCastDiagonales (){

			Vector3 direccion_vigilancia = new Vector3();
			int longitud = 20;
			RaycastHit hit = new RaycastHit();

			// The || short-circuits, so the second ray is cast only when the first misses. Either
			// hit fills hit before the log, and the array needs at least two entries.
			if(Physics.Raycast (array_puntos_raycast_frontales[0].position,array_puntos_raycast_frontales[0].TransformDirection(Vector3.forward), out hit, longitud ) ||
			   Physics.Raycast(array_puntos_raycast_frontales[1].position, array_puntos_raycast_frontales[1].TransformDirection(Vector3.forward), out hit, longitud) 
			   )Debug.Log(hit.collider.gameObject.name);

		}
	}
