/*
 * Centres the pre-race panel vertically in Awake and then stacks its boxes downward from the top
 * edge. The stack runs from the header, to the two middle boxes side by side, to the track
 * temperature box, the configuration title and its text boxes. Each step reads the inset that the
 * step before it has just written, so the order of the assignments is what builds the layout. The
 * strategy button is pinned near the bottom edge instead.
 */
using UnityEngine;

[System.Serializable]
public class PosicionadorPanelEscenaPrevia : MonoBehaviour {
	
	public GUITexture fondo_panel;
	public GUITexture fondo_superior;
	public GUITexture fondo_medio_0;
	public GUITexture fondo_medio_1;
	public GUITexture fondo_temperatura_pista;
	public GUITexture objetivo_icono;
	public GUITexture fondo_titulo_configuracion;
	public GUITexture fondo_texto_conduccion;
	public GUITexture fondo_texto_reglajes;
	public GUITexture fondo_texto_neumaticos;
	public GUITexture boton_estrategia;
	public GUIText[] array_textos_etapas;
	
	/// <summary>
	/// Base gap between stacked boxes, 1% of the background's height; later steps scale it by 1.2,
	/// 1.5, 1.6 or 2.
	/// </summary>
	private float separacion;
	
	public void Awake(){
		Rect inset;
		
		separacion = fondo_panel.guiTexture.pixelInset.height * 0.01f;
		
		inset = fondo_panel.guiTexture.pixelInset;
		// For example, a 1080-pixel screen and a 500-pixel panel give y = 290 and a gap of 5.
		inset.y = (Screen.height - fondo_panel.guiTexture.pixelInset.height)/2;
		fondo_panel.guiTexture.pixelInset = inset;
		
		inset = fondo_superior.guiTexture.pixelInset;
		// The header's top ends one gap below the panel's top; in that example its top edge is at
		// 290 + 500 - 5 = 785.
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height - fondo_superior.guiTexture.pixelInset.height - separacion;
		fondo_superior.guiTexture.pixelInset = inset;
		inset = fondo_medio_0.guiTexture.pixelInset;
		inset.y = fondo_superior.guiTexture.pixelInset.y - fondo_medio_0.guiTexture.pixelInset.height - separacion;
		fondo_medio_0.guiTexture.pixelInset = inset;
		inset = fondo_medio_1.guiTexture.pixelInset;
		// The second middle box takes the same y as the first, so the two share a row.
		inset.y = fondo_medio_0.guiTexture.pixelInset.y;
		fondo_medio_1.guiTexture.pixelInset = inset;
		inset = fondo_temperatura_pista.guiTexture.pixelInset;
		inset.y = fondo_medio_0.guiTexture.pixelInset.y - fondo_temperatura_pista.pixelInset.height - separacion;
		fondo_temperatura_pista.guiTexture.pixelInset = inset;
		
		inset = objetivo_icono.guiTexture.pixelInset;
		// The icon is aligned to the header's top edge with a 1.2-gap margin, so it sits inside
		// the header rather than stacking below it.
		inset.y = fondo_superior.guiTexture.pixelInset.y + fondo_superior.guiTexture.pixelInset.height - objetivo_icono.guiTexture.pixelInset.height - separacion*1.2f;
		objetivo_icono.guiTexture.pixelInset = inset;
		
		
		inset = fondo_titulo_configuracion.guiTexture.pixelInset;
		inset.y = fondo_temperatura_pista.guiTexture.pixelInset.y - fondo_titulo_configuracion.guiTexture.pixelInset.height - separacion*1.2f;
		fondo_titulo_configuracion.guiTexture.pixelInset = inset;
		inset = fondo_texto_conduccion.guiTexture.pixelInset;
		inset.y = fondo_titulo_configuracion.guiTexture.pixelInset.y - fondo_texto_conduccion.pixelInset.height - separacion*2f;
		fondo_texto_conduccion.guiTexture.pixelInset = inset;
		inset = fondo_texto_reglajes.guiTexture.pixelInset;
		inset.y = fondo_texto_conduccion.guiTexture.pixelInset.y - fondo_texto_reglajes.guiTexture.pixelInset.height - separacion*1.6f;
		fondo_texto_reglajes.guiTexture.pixelInset = inset;
		inset = fondo_texto_neumaticos.guiTexture.pixelInset;
		// This is measured from the configuration title, the same anchor as the driving box with
		// the same 2-gap spacing, so it lines up beside that box rather than below the settings
		// box.
		inset.y = fondo_titulo_configuracion.guiTexture.pixelInset.y - fondo_texto_neumaticos.pixelInset.height - separacion*2f;
		fondo_texto_neumaticos.guiTexture.pixelInset = inset;

		inset = boton_estrategia.guiTexture.pixelInset;
		// The button is placed from the panel's bottom edge, 1.5 gaps up, independent of the
		// downward stack.
		inset.y = fondo_panel.guiTexture.pixelInset.y + separacion*1.5f;
		boton_estrategia.guiTexture.pixelInset = inset;
	}
}
