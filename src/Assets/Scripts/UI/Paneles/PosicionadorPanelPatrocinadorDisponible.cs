/*
 * Centres the available-sponsor panel vertically in Awake, then positions its button, icon, income
 * rows, cost box and name text relative to it. The panel is moved first because every later step
 * reads its new inset. The income rows stack upward from the lowest row, and the cost box hangs
 * below that row.
 */
using UnityEngine;

[System.Serializable]
public class PosicionadorPanelPatrocinadorDisponible : MonoBehaviour {

	public GUITexture fondo_panel;
	public GUITexture fondo_boton_contratar;
	public GUITexture fondo_ingresos_0;
	public GUITexture fondo_ingresos_1;
	public GUITexture fondo_ingresos_2;
	public GUITexture fondo_coste;
	public GUITexture icono_patrocinador;
	public GUIText texto_nombre_patrocinador;
	
	public void Awake(){
		Rect inset;
		Vector2 offset;

		inset = fondo_panel.guiTexture.pixelInset;
		inset.y = (Screen.height - fondo_panel.guiTexture.pixelInset.height)/2;
		fondo_panel.guiTexture.pixelInset = inset;
		
		inset = fondo_boton_contratar.guiTexture.pixelInset;
		// The hire button sits 3% of the panel height above the panel's bottom, so a 500-pixel
		// panel gives a 15-pixel lift.
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.03f;
		fondo_boton_contratar.guiTexture.pixelInset = inset;
		inset = icono_patrocinador.guiTexture.pixelInset;
		// The icon's top ends 0.3 icon heights below the panel's top; a 100-pixel icon is
		// therefore 130 pixels down from that edge.
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height - icono_patrocinador.guiTexture.pixelInset.height - icono_patrocinador.guiTexture.pixelInset.height * 0.3f;
		icono_patrocinador.guiTexture.pixelInset = inset;
	
		// Row 2 is placed first, because rows 1 and 0 are measured from it.
		inset = fondo_ingresos_2.guiTexture.pixelInset;
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_ingresos_2.guiTexture.pixelInset.height * 4.6f;
		fondo_ingresos_2.guiTexture.pixelInset = inset;
		inset = fondo_ingresos_1.guiTexture.pixelInset;
		// Each row sits 1.3 of its own heights above the previous one, so 40-pixel rows leave a
		// 12-pixel gap between them.
		inset.y = fondo_ingresos_2.guiTexture.pixelInset.y + fondo_ingresos_1.guiTexture.pixelInset.height * 1.3f;
		fondo_ingresos_1.guiTexture.pixelInset = inset;
		inset = fondo_ingresos_0.guiTexture.pixelInset;
		inset.y = fondo_ingresos_1.guiTexture.pixelInset.y + fondo_ingresos_0.guiTexture.pixelInset.height * 1.3f;
		fondo_ingresos_0.guiTexture.pixelInset = inset;
		
		inset = fondo_coste.guiTexture.pixelInset;
		// The cost box goes below row 2 by 2.1 of its own heights.
		inset.y = fondo_ingresos_2.guiTexture.pixelInset.y - fondo_coste.guiTexture.pixelInset.height * 2.1f;
		fondo_coste.guiTexture.pixelInset = inset;
		
		offset = texto_nombre_patrocinador.guiText.pixelOffset;
		// The name text is at 95% of the panel's height above its bottom, near the top edge.
		offset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height*0.95f;
		texto_nombre_patrocinador.guiText.pixelOffset = offset;
		
	}
}
