/*
 * Turns this object once, at Start, to face coche, keeping only the yaw.
 */
using UnityEngine;

	[System.Serializable]
	public class OrientarTrofeos : MonoBehaviour
	{
		public Transform coche;
		public void  Start (){
				transform.LookAt (coche);
				// Zeroing x and z drops any tilt that LookAt adds when coche sits higher or lower.
				transform.eulerAngles = new Vector3(0, transform.eulerAngles.y, 0);
		}
	}
