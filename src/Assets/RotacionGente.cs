/*
 * Runs in edit mode as well as play. Start copies obj's x rotation onto this object, then sets its
 * local x scale to 40 and y scale to 4.
 */
using UnityEngine;

	[System.Serializable]
	[ExecuteInEditMode]
	public class RotacionGente : MonoBehaviour
	{
		public Transform obj;
		public void  Start (){
			float rotacion_x = obj.transform.eulerAngles.x;

			Vector3 temp_rot = transform.eulerAngles;
			temp_rot.x = rotacion_x;
			transform.eulerAngles = temp_rot;

			int espesor_linea = 40;

			Vector3 temp_scal = transform.localScale;
			temp_scal.x = espesor_linea;
			transform.localScale = temp_scal;

			int separador = 4;

			Vector3 temp_scal2 = transform.localScale;
			temp_scal2.y = separador;
			transform.localScale = temp_scal2;
		}

		public void  Update (){

		}
	}
