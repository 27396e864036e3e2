/*
 * Three values, rectas, equilibrado and curvas, numbered 0 to 2.
 */
using UnityEngine;

[System.Serializable]
public enum TipoCircuito
{
	rectas = 0,
	equilibrado = 1,
	curvas = 2,
}
