/*
 * Carries this object's pose across scene loads: Start restores the rotation and position kept in
 * VariablesGlobales, and LateUpdate saves them back each frame.
 */
using UnityEngine;

	[System.Serializable]
	public class MantenerRotacionPosicionEntreEscenas : MonoBehaviour
	{
	    public void  Start (){
				transform.rotation = VariablesGlobales.rotacion_camara_menus;
				transform.position = VariablesGlobales.posicion_camara_menus;
		}
	    public void  LateUpdate (){
				VariablesGlobales.rotacion_camara_menus = transform.rotation;
				VariablesGlobales.posicion_camara_menus = transform.position;
		}
	}
