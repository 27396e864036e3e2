/*
 * Lets the user build a waypoint route by clicking on road surfaces. Each click on a collider
 * tagged Carretera spawns a waypoint at the hit point, parents it under the container, makes the
 * camera follow it, and links the previous waypoint to it.
 */
using UnityEngine;

public class CreadorWaypoints : MonoBehaviour {
	
	public GameObject prefab_waypoint;
	private Waypoint script_waypoint;
	private int contador = 0;
	private Waypoint[] array_scripts_waypoints;
	public GameObject contenedor_waypoints;
	public SmoothFollow script_camara;

	// Use this for initialization
	void Start () {
		// The route is stored in a fixed array, so at most 1000 waypoints can be placed.
		array_scripts_waypoints = new Waypoint[1000];		
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Input.GetMouseButtonDown(0))
		CrearWP();
	}
	
	public virtual void CrearWP()
	{
			RaycastHit hit;
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			// The ray reaches 10000 units. Clicks on anything not tagged Carretera are ignored.
			if(Physics.Raycast(ray, out hit, 10000) && hit.collider.gameObject.tag == "Carretera")
			{
				GameObject go_waypoint;
				go_waypoint = (GameObject)Instantiate(prefab_waypoint, hit.point, Quaternion.identity);
				go_waypoint.transform.parent = contenedor_waypoints.transform;
				script_camara.SetTarget(go_waypoint.transform);
				script_waypoint = go_waypoint.GetComponent<Waypoint>();
				array_scripts_waypoints[contador] = script_waypoint;
				go_waypoint.name = "Waypoint_" + contador;
				// The newest waypoint keeps whatever next the prefab gave it until another
				// waypoint is placed after it.
				if(contador > 0) array_scripts_waypoints[contador - 1].SetNext(array_scripts_waypoints[contador]);  
				contador ++;
			}
	}	
	
}
