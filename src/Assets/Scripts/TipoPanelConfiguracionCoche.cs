/*
 * Four values numbered 0 to 3, from mantenimiento to ajustes_frenos.
 */
using UnityEngine;

[System.Serializable]
public enum TipoPanelConfiguracionCoche
{
	mantenimiento = 0,
	reglajes_marchas = 1,
	ajustes_suspension = 2,
	ajustes_frenos = 3,
}
