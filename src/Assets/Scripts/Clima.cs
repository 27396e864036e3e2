/*
 * Two values with fixed numbers: soleado is 0 and lluvioso is 1.
 */
using UnityEngine;

[System.Serializable]
public enum Clima
{
	soleado = 0,
	lluvioso = 1,
}
