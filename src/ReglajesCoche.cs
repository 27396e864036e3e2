/*
 * Static speed tables of six entries each, readable without an instance.
 */
using UnityEngine;

public class ReglajesCoche : MonoBehaviour
{
	public static float[] array_velocidad_predeterminada = new float[] {115, 165, 195, 220, 240, 270};
	public static float[] array_velocidad_maxima_marchas = new float[] {130, 171, 201, 230, 265, 300};
}
