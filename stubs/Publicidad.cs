// Stand-in for the AdMob interstitial service (Publicidad): no ad is shown. Each call writes one line saying
// which call was made, and a count is kept that a test can read.
using UnityEngine;

public static class Publicidad
{
	public static int llamadas_iniciar, llamadas_mostrar;

	public static void IniciarIntersticialAdmob()
	{
		llamadas_iniciar++;
		Motor.Salida.WriteLine("Publicidad: IniciarIntersticialAdmob");
	}

	public static void MostrarIntersticialAdmob()
	{
		llamadas_mostrar++;
		Motor.Salida.WriteLine("Publicidad: MostrarIntersticialAdmob");
	}
}
