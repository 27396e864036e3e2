/*
 * Reverses the direction of a closed waypoint loop. Children are renamed so the last becomes
 * Waypoint_0, and each waypoint points to its predecessor. With three children, the chain becomes
 * 2→1→0 and then back to 2.
 */
using UnityEngine;

public class InvertirWaypointsEscena : MonoBehaviour
{
	public GameObject waypoints;
	private Waypoint[] script_waypoints;
	private int numero_waypoints;
	
	// Use this for initialization
	void Start () {
		numero_waypoints = waypoints.transform.childCount;
		script_waypoints = new Waypoint[numero_waypoints];
		
		int i;
		for(i = 0; i < numero_waypoints; i++)
		{
			script_waypoints[i] = waypoints.transform.GetChild(i).GetComponent<Waypoint>();
		}

		for(i = numero_waypoints - 1; i >= 0; i--)
		{
			waypoints.transform.GetChild(i).name = "Waypoint_" + (numero_waypoints - 1 - i);
		}
		
		for(i = numero_waypoints - 1; i >= 1; i--)
		{
			script_waypoints[i].SetNext(script_waypoints[i - 1]);
		}
		script_waypoints[0].SetNext(script_waypoints[numero_waypoints - 1]);
	}
}
