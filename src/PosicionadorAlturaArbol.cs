/*
 * Snaps a tree to the ground below it and tilts its shadow to the slope, but only when
 * PosicionarArbol is called.
 */
using UnityEngine;

[ExecuteInEditMode()]
public class PosicionadorAlturaArbol : MonoBehaviour
{	
	public GameObject sombra_arbol;
	void Awake()
	{
		// Disabling the component in Awake (also in the editor, because of ExecuteInEditMode)
		// stops Update from ever running.
		enabled = false;
	}
	
	void Update () {
		
	}
	
	public virtual void PosicionarArbol () {
		float altura;
		RaycastHit hit;
		// Casts downward from height 200 for up to 1000 units. Only hits on colliders tagged
		// Terreno move the tree.
		if(Physics.Raycast(new Vector3(transform.position.x,200,transform.position.z),-Vector3.up, out hit, 1000) && hit.collider.gameObject.tag == "Terreno")
		{
			altura = hit.point.y;		
			Vector3 posicion = transform.position;
			posicion.y = altura;
			transform.position = posicion;
			// Turns the shadow so its negative forward axis matches the ground normal.
			sombra_arbol.transform.rotation = Quaternion.FromToRotation(-Vector3.forward,hit.normal);
		}			
	}
}
