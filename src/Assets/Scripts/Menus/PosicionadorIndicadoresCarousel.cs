using UnityEngine;

public class PosicionadorIndicadoresCarousel : MonoBehaviour
{	
	//Texturas para las diferentes posiciones del carousel de siguiente y anterior
	public GUITexture[] array_indicadores;
	
	//Textura del boton de regreso al menu principal
	public GUITexture boton_inferior;
	
	public void Awake()
	{
		float separacion = Screen.height*0.01f;
		
		// Every indicator gets the same y, one gap above boton_inferior's height. For example, a
		// 40 px button on a 720 px screen gives 40 + 7.2 = 47.2.
		for(int i=0; i<array_indicadores.Length; i++)
		{
			//Recolocar los cajones al lado de la pagina
			float new_y = boton_inferior.guiTexture.pixelInset.height + separacion;
			Rect rect = array_indicadores[i].guiTexture.pixelInset;
			
			rect.y = new_y;
			array_indicadores[i].guiTexture.pixelInset = rect;
		}
	}
	
}
