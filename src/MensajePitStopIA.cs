/*
 * Serializable data for an AI pit stop notice: driver name, stop count, driver icon, fitted tyre
 * icon and duration.
 */
using UnityEngine;

[System.Serializable]
public class MensajePitStopIA 
{
	public string nombre_piloto;
	public int numero_paradas;
	public Texture2D icono_piloto;
	public Texture2D icono_neumatico_montado;
	public float duracion;
	
	public MensajePitStopIA(string nom_p, int num_p, Texture2D icon_p, Texture2D icon_n, float d)
	{
		nombre_piloto = nom_p;
		numero_paradas = num_p;
		icono_piloto = icon_p;
		icono_neumatico_montado = icon_n;
		duracion = d;
	}
}
