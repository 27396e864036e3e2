/*
 * A node in a linked race route. Each waypoint points to the next, may branch to a pit lane, and
 * carries flags for braking, pit entry, exit and stop, and positioning. Awake warns when the node
 * is unlinked and turns it to face its successor. Gizmos draw its links green, or red when
 * selected.
 */
using UnityEngine;

public class Waypoint : MonoBehaviour
{
	public Waypoint next;
	public Waypoint waypoint_pitlane;
	public string nombre_player_parada;
	public bool waypoint_punto_frenada = false;
	public bool es_punto_entrada_pitlane = false;
	public bool es_punto_salida_pitlane = false;
	public bool es_punto_parada_pitlane = false;
	public bool estamos_pitlane = false;
	public bool es_posicionador = false;
	
	void Awake()
	{	
		if(!next) Debug.Log("Este waypoint no esta conectado a ningun waypoint!", this);
		AlinearWaypoint();
	}
	
	/// <summary>
	/// Takes the pit branch only when the car wants the boxes and this node is a pit entry.
	/// Otherwise it follows next. nombre_player is not used here.
	/// </summary>
	public virtual Waypoint ActivarSiguienteWaypoint(bool ir_a_boxes, object nombre_player)
	{
		if(ir_a_boxes == true && es_punto_entrada_pitlane == true) return this.waypoint_pitlane;
		else return next;
	}
	
	public virtual bool GetPuntoEntradaPitLane()
	{
		return es_punto_entrada_pitlane;
	}
	
	/// <summary>
	/// True only when this is a stop point and the given name equals nombre_player_parada.
	/// object.Equals compares two strings by value.
	/// </summary>
	public virtual bool GetEsPuntoParadaPitLane(object nb_player)
	{
		return (object.Equals(nb_player, nombre_player_parada) && es_punto_parada_pitlane) ? true : false;
	}
	
	public virtual bool GetPuntoSalidaPitLane()
	{
		return es_punto_salida_pitlane;
	}
	
	public virtual bool GetEstamosPitLane()
	{
		return estamos_pitlane;
	}
	public virtual bool GetEsPosicionador()
	{
		return es_posicionador;
	}
	
	public virtual Waypoint GetNext()
	{
		return next;
	}
	
	public virtual void SetNext(Waypoint w)
	{
		next = w;
	}
		
	public virtual bool GetWaypointPuntoFrenada()
	{
		return waypoint_punto_frenada;
	}
		
	public virtual void AlinearWaypoint()
	{
		// Faces the successor's position. A waypoint with no next keeps its rotation.
		if(next) transform.LookAt(next.gameObject.transform.position);
	}
	
	void OnDrawGizmos()
	{	
		// Green lines always show the route and the pit branch in the Scene view.
		if(next)
		{
		Gizmos.color = Color.green; 		
		Gizmos.DrawLine(transform.position,next.transform.position); 		
		}	
		if(waypoint_pitlane)
		{
		Gizmos.color = Color.green;
		Gizmos.DrawLine(transform.position,waypoint_pitlane.transform.position); 	
		}
	}
	
	void OnDrawGizmosSelected()
	{	
			// Selected waypoints draw the same links in red.
			if(next)
			{
			Gizmos.color = Color.red; 		
			Gizmos.DrawLine(transform.position,next.transform.position); 		
			}	
			if(waypoint_pitlane)
			{
			Gizmos.color = Color.red;
			Gizmos.DrawLine(transform.position,waypoint_pitlane.transform.position); 	
			}
	}
}
