/*
 * Starts interstitial ad setup when the scene starts, but only in the lite build.
 */
using System;
using UnityEngine;

[Serializable]
public class IniciarPublicidad : MonoBehaviour
{		
	public virtual void Start ()
	{
		if (VariablesGlobales.version == "Version_Lite") 
		{
			Publicidad.IniciarIntersticialAdmob();
		}
	}
}
