using UnityEngine;

public class PosicionadorAlturaIndicadorMinimap : MonoBehaviour
{
	//Este script tiene que estar en el objeto PlayerMarker del Minimap!
	public GameObject indicador;
	// Use this for initialization
	void Start () {
		// An object named PlayerIA_i raises the indicator by i units, giving cars 0–19 distinct
		// heights. Any other name leaves it unchanged.
		for(int i = 0; i < 20; i++)
		{
			if(gameObject.name == "PlayerIA_" + i)
			{
				Vector3 posicion = indicador.transform.position;
				posicion.y += i;
				indicador.transform.position = posicion;
			}
		}
	}
}
