using UnityEngine;

[ExecuteInEditMode()]
public class GestionadorGrupoArboles : MonoBehaviour
{
	public PosicionadorAlturaArbol[] array_script_posicionador_arbol;
	
	void Awake()
	{
		// Turning off in Awake stops Update from running, in the editor as well.
		enabled = false;
	}
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
		
}
