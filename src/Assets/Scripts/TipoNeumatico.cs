/*
 * Six values numbered 0 to 5, from super_blandos to lluvia_extrema.
 */
using UnityEngine;

[System.Serializable]
public enum TipoNeumatico
{
	super_blandos = 0,
	blandos = 1,
	medios = 2,
	duros = 3,
	lluvia_intermedios = 4,
	lluvia_extrema = 5,
}
