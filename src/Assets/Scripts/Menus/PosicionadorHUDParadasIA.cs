/*
 * At startup, moves the message panel background so its inset y is six times its own height,
 * keeping its x, width and height. A 40-pixel-tall panel ends up at y = 240.
 */
using UnityEngine;

public class PosicionadorHUDParadasIA : MonoBehaviour
{	
	
	//Textura del fondo del panel de mensajes
	public GUITexture fondo_panel_mensajes;
	public GUITexture icono_informacion_estado_pista;
		
	private float separacion;
	
	
	public void Awake()
	{		
		separacion = fondo_panel_mensajes.guiTexture.pixelInset.height * 0.01f;//Separaciones PORSENTUALES		
		
		float new_y = 6*fondo_panel_mensajes.guiTexture.pixelInset.height;
		Rect rect = fondo_panel_mensajes.guiTexture.pixelInset;
		
		rect.y = new_y;
		fondo_panel_mensajes.guiTexture.pixelInset = rect;
		//==============================================
	}
}
