/*
 * Places the three sponsor feature boxes in Awake by moving each one up from the panel's bottom
 * edge by a multiple of its own height. The panel itself is not moved here, so the boxes follow
 * whatever inset it holds at that moment.
 */
using UnityEngine;

[System.Serializable]
public class PosicionadorPanelPatrocinador : MonoBehaviour {

	public GUITexture fondo_panel;
	public GUITexture fondo_caracteristica_patrocinador_0;
	public GUITexture fondo_caracteristica_patrocinador_1;
	public GUITexture fondo_caracteristica_patrocinador_2;
	
	public void Awake(){
		Rect inset;

		inset = fondo_caracteristica_patrocinador_0.guiTexture.pixelInset;
		// With boxes 40 pixels high, the three sit 132, 80 and 12 pixels above the panel's bottom,
		// in that order.
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_caracteristica_patrocinador_0.guiTexture.pixelInset.height * 3.3f;
		fondo_caracteristica_patrocinador_0.guiTexture.pixelInset = inset;
		inset = fondo_caracteristica_patrocinador_1.guiTexture.pixelInset;
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_caracteristica_patrocinador_1.guiTexture.pixelInset.height * 2f;
		fondo_caracteristica_patrocinador_1.guiTexture.pixelInset = inset;
		inset = fondo_caracteristica_patrocinador_2.guiTexture.pixelInset;
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_caracteristica_patrocinador_2.guiTexture.pixelInset.height * 0.3f;
		fondo_caracteristica_patrocinador_2.guiTexture.pixelInset = inset;
		
	}
}
