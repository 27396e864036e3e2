/*
 * Two options with fixed numbers: parar is 0 and no_parar is 1.
 */
using UnityEngine;

[System.Serializable]
public enum SeleccionParada
{
	parar = 0,
	no_parar = 1,
}
