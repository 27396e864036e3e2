/*
 * Resets time scale and audio volume, shows an interstitial ad and waits two seconds in the lite
 * build, then loads the main menu scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class EscenaIntermediaIntersticial : MonoBehaviour
{		
	public IEnumerator Start ()
	{
		Time.timeScale = 1;
		 AudioListener.volume = 1;
		if (VariablesGlobales.version == "Version_Lite") 
		{
			Publicidad.MostrarIntersticialAdmob();
			yield return new WaitForSeconds(2);
		}
		Application.LoadLevel("EscenaMenuPrincipal");
	}
}
