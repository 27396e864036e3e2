/*
 * Removes the child named Sphere once, when the object starts.
 */
using UnityEngine;

public class EliminarEsferaWaypoint : MonoBehaviour
{	
	void Start ()
	{
		Object.Destroy(transform.Find("Sphere").gameObject);
	}
	
	void Update () {
		
	}
}
