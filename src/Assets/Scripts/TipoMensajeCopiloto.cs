/*
 * Three values, neumatico, gasolina and adelantamiento, numbered 0 to 2.
 */
using UnityEngine;

[System.Serializable]
public enum TipoMensajeCopiloto
{
	neumatico = 0,
	gasolina = 1,
	adelantamiento= 2,
}
