/*
 * Three values, conservador, equilibrado and apretar, numbered 0 to 2.
 */
using UnityEngine;

[System.Serializable]
public enum TipoMapaMotor
{
	conservador = 0,
	equilibrado = 1,
	apretar = 2,
}
