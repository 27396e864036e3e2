/*
 * Eight values numbered 0 to 7, running from motor to frenos.
 */
using UnityEngine;

[System.Serializable]
public enum TipoMejoraCoche
{
	motor = 0,
	transmision = 1,
	neumaticos = 2,
	suspension = 3,
	aerodinamica = 4,
	gasolina = 5,
	escape = 6,
	frenos = 7,
}
