/*
 * Stacks the result-list backgrounds at startup: the first keeps its position, each next one goes
 * 1.1 of its own height below the previous.
 */
using UnityEngine;

	//Posiciona los cajones de listado de los 5 primeros tiempos
	public class PosicionadorListaResultadosEtapa : MonoBehaviour{
	
	public GUITexture[] array_fondos_listado;
	
	public void Awake()
	{
		for(int i=1; i<array_fondos_listado.Length; i++)
		{			
		 	// Heights of 50 and a first y of 300 give 245, then 190.
		 	float new_y = array_fondos_listado[i-1].guiTexture.pixelInset.y - 
							array_fondos_listado[i].guiTexture.pixelInset.height*1.1f;
			Rect rect = array_fondos_listado[i].guiTexture.pixelInset;
			
			rect.y = new_y;
			array_fondos_listado[i].guiTexture.pixelInset = rect;
		}
	}
}
