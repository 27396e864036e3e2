using UnityEngine;

/// <summary>
/// Stacks the development panel pieces in Awake, with a gap of 5% of the panel height. Every array
/// needs at least one element, since index 0 is always read.
/// </summary>
public class PosicionadorHUDDesarrolloCoche : MonoBehaviour
{	
	//Arrays
	public GUITexture[] fondo_botones_izquierda;//Array de texturas usadas para pintar los botones informativos del panel de desarrollo
	public GUITexture[] fondo_botones_derecha;//Array de texturas defondop para los botones agranados del panel de desarrollo
	public GUITexture[] fondos_estado_coche;//Array de texturas de fondo para los botones que informan de los valores de cada parte del coche
	public GUITexture[] fondos_barras;//Array de texturas de fondo usadas para dibujar las barras que representana visualmente el informe de cada parte del coche
	
	public GUITexture fondo_panel;//Textura de fondo para el panel principal de desarrollo
	public GUITexture fondo_coste_mejoras;//Textura de fondo para el cajon que muestra la cantidad disponible para realizar mejoras
	
	private float separacion;

	public void Awake()
	{
		// For example, a 400 px tall panel gives a 20 px gap, and on a 1080 px screen the panel
		// lands at y = 1080 - 400 - 120 = 560.
		separacion = fondo_panel.guiTexture.pixelInset.height * 0.05f;//5% de donde casa la textura de fondo del panel
		
		//Recolocar la textura principal del panel justo en la secuencia que necesitamos
		float new_y = Screen.height - fondo_panel.guiTexture.pixelInset.height - separacion*6;//La situamos en medio abajo
		// Rect is a value type, so each edit is made on a copy and then assigned back to
		// pixelInset.
		Rect rect = fondo_panel.guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo_panel.guiTexture.pixelInset = rect;
		//==========================


		//Situamos arriba la cantidad destinada a las mejoras
		new_y = fondo_panel.guiTexture.pixelInset.y - 
				fondo_coste_mejoras.guiTexture.pixelInset.height - 
				separacion;
		// This must run after the panel is placed, because it reads the panel's new y.
		rect = fondo_coste_mejoras.guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo_coste_mejoras.guiTexture.pixelInset = rect;
	
	
	
		//Recolocar los botones de los estados del coche en altura
		int i;

		//Inicioalizamos o situamos el boton de mayor altura a mayor distancia superior
		new_y = fondo_panel.guiTexture.pixelInset.y + separacion*2;
		rect = fondos_estado_coche[0].guiTexture.pixelInset;
		
		rect.y = new_y;
		fondos_estado_coche[0].guiTexture.pixelInset = rect;
		//==========================
		
		
		
		new_y = fondos_estado_coche[0].guiTexture.pixelInset.y +
				(
					fondos_estado_coche[0].guiTexture.pixelInset.height - 
					fondos_barras[0].guiTexture.pixelInset.height
				)* 0.5f ;//Posición relativa del panel de estado y centrado en relación a el en la coordenada Y
		// Centres the bar on its status box. A 60 px box and a 20 px bar put the bar 20 px above
		// the box's y.
		rect = fondos_barras[0].guiTexture.pixelInset;
		
		rect.y = new_y;
		fondos_barras[0].guiTexture.pixelInset = rect;
		//==========================
		for(i=1; i<fondos_estado_coche.Length; i++)
		{			
			//Recolocamos el fondo de los paneles de estado			
			new_y = fondos_estado_coche[i-1].guiTexture.pixelInset.y + 
					fondos_estado_coche[i].guiTexture.pixelInset.height + 
					separacion ;
			rect = fondos_estado_coche[i].guiTexture.pixelInset;
			
			rect.y = new_y;
			fondos_estado_coche[i].guiTexture.pixelInset = rect;
			//==========================			
			
			
			
			new_y = fondos_estado_coche[i].guiTexture.pixelInset.y + 
					(fondos_estado_coche[i].guiTexture.pixelInset.height - fondos_barras[i].guiTexture.pixelInset.height)* 0.5f ;//Posición relativa del panel de estado y centrado en relación a el en la coordenada Y
			rect = fondos_barras[i].guiTexture.pixelInset;
			
			rect.y = new_y;
			fondos_barras[i].guiTexture.pixelInset = rect;
			//==========================
		}
		//==========================




		//Posicionamos los botones de la izquierda de inmediato
		new_y = fondos_estado_coche[0].guiTexture.pixelInset.y;
		rect = fondo_botones_izquierda[0].guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo_botones_izquierda[0].guiTexture.pixelInset = rect;
		//==========================
	
		for(i=1; i<fondo_botones_izquierda.Length; i++)
		{
			new_y = fondo_botones_izquierda[i-1].guiTexture.pixelInset.y + 
				fondo_botones_izquierda[i].guiTexture.pixelInset.height + 
				separacion ;
			rect = fondo_botones_izquierda[i].guiTexture.pixelInset;
			
			rect.y = new_y;
			fondo_botones_izquierda[i].guiTexture.pixelInset = rect;
			//==========================
		}

		//Posicionamos los botones de la derecha de inmediato
		new_y = fondos_estado_coche[0].guiTexture.pixelInset.y;
		rect = fondo_botones_derecha[0].guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo_botones_derecha[0].guiTexture.pixelInset = rect;
		//==========================
		
		for(i=0; i<fondo_botones_derecha.Length; i++)
		{
			// Copies the y of the matching left button, so fondo_botones_derecha must not be
			// longer than fondo_botones_izquierda.
			new_y = fondo_botones_izquierda[i].guiTexture.pixelInset.y;//La situamos a la misma altura que los botones de la izquierda
			rect = fondo_botones_derecha[i].guiTexture.pixelInset;
			
			rect.y = new_y;
			fondo_botones_derecha[i].guiTexture.pixelInset = rect;
			//==========================
		}
	}
}
