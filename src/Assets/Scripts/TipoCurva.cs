/*
 * Two values with fixed numbers: derecha is 0 and izquierda is 1.
 */
using UnityEngine;

[System.Serializable]
public enum TipoCurva
{
	derecha = 0,
	izquierda = 1,
}
