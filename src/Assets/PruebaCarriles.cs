/*
 * Places a copy of cubo at five lateral offsets from every waypoint, giving five parallel rows
 * along the route. The offsets are 16 and 8 units to each waypoint's local right, the point
 * itself, and 8 and 16 units to its left.
 */
using UnityEngine;

	[System.Serializable]
	public class PruebaCarriles : MonoBehaviour
	{
		public GameObject[] array_waypoints;
		public GameObject cubo;
		public void  Start (){
			Vector3 posicion_carril_derecha = new Vector3();
			for (int i=0; i < array_waypoints.Length; i++) {
					// TransformPoint applies the waypoint's rotation and scale, so a waypoint
					// scaled 2 on x puts this cube 32 units out.
					posicion_carril_derecha = array_waypoints[i].gameObject.transform.TransformPoint(Vector3.right * ((16)));
					// Cubes keep identity rotation rather than the waypoint's. Each loop finishes
					// one offset for every waypoint before the next loop starts.
					Instantiate(cubo,posicion_carril_derecha, Quaternion.identity);
			}

			for (int i=0; i < array_waypoints.Length; i++) {
					posicion_carril_derecha = array_waypoints[i].gameObject.transform.TransformPoint(Vector3.right * ((8)));
					Instantiate(cubo,posicion_carril_derecha, Quaternion.identity);
			}

			for (int i=0; i < array_waypoints.Length; i++) {
					posicion_carril_derecha = array_waypoints[i].gameObject.transform.TransformPoint(((0)),((0)),((0)));
					Instantiate(cubo,posicion_carril_derecha, Quaternion.identity);
			}

			for (int i=0; i < array_waypoints.Length; i++) {
					posicion_carril_derecha = array_waypoints[i].gameObject.transform.TransformPoint(Vector3.left * ((8)));
					Instantiate(cubo,posicion_carril_derecha, Quaternion.identity);
			}

			for (int i=0; i < array_waypoints.Length; i++) {
					posicion_carril_derecha = array_waypoints[i].gameObject.transform.TransformPoint(Vector3.left * ((16)));
					Instantiate(cubo,posicion_carril_derecha, Quaternion.identity);
			}
		}
	}
