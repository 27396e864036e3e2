/*
 * Lays out the car settings panel in Awake: it centres the background low on the screen, then
 * hangs the title, icon, info text and one row per bar from the background's new position. The row
 * spacing depends on which kind of settings the panel shows. The background must be moved first,
 * because every later step reads its updated inset.
 */
using UnityEngine;

[System.Serializable]
public class PosicionadorPanelAjustesCoche : MonoBehaviour {

	/// <summary>
	/// Chooses the row spacing in Awake.
	/// </summary>
	public TipoPanelConfiguracionCoche tipo_panel_configuracion;
	
	public GUITexture fondo_panel;
	public GUITexture fondo_titulo;
	public GUIText[] array_textos_info;
	public GUIText[] array_textos_valor;
	public GUITexture[] array_fondos_barras;
	public GUITexture icono_panel;
	public GUIText texto_informacion_panel;
	/// <summary>
	/// Public, but Awake overwrites it for the three listed panel types; any other type keeps the
	/// value set in the inspector.
	/// </summary>
	public float separacion;
	public float separacion_texto_barras;
	
	public void Awake(){
		if(tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_suspension || tipo_panel_configuracion == TipoPanelConfiguracionCoche.reglajes_marchas)
			separacion = fondo_panel.guiTexture.pixelInset.height * 0.135f;
		else if(tipo_panel_configuracion == TipoPanelConfiguracionCoche.ajustes_frenos)
			separacion = fondo_panel.guiTexture.pixelInset.height * 0.24f;
		else if(tipo_panel_configuracion == TipoPanelConfiguracionCoche.mantenimiento)
			separacion = fondo_panel.guiTexture.pixelInset.height * 0.16f;
		
		// Worked example: with a 400-pixel background, the suspension or gear panels get a spacing
		// of 54, brakes 96 and maintenance 64, and every type gets a text lift of 32.
		separacion_texto_barras = fondo_panel.guiTexture.pixelInset.height * 0.08f;
		
		int i;
		Rect inset;
		Vector2 offset;

		inset = fondo_panel.guiTexture.pixelInset;
		// This puts 30% of the spare height below the panel, so a 1080-pixel screen and a
		// 400-pixel panel give y = 204.
		inset.y = (Screen.height - fondo_panel.guiTexture.pixelInset.height) * 0.3f;
		fondo_panel.guiTexture.pixelInset = inset;
		
		inset = fondo_titulo.guiTexture.pixelInset;
		// The title sits 2% of the panel height above the panel's top, so in that example it is at
		// 204 + 408 = 612.
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 1.02f;
		fondo_titulo.guiTexture.pixelInset = inset;
		
		offset = texto_informacion_panel.guiText.pixelOffset;
		offset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.5f;
		texto_informacion_panel.guiText.pixelOffset = offset;
		inset = icono_panel.guiTexture.pixelInset;
		inset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height - icono_panel.guiTexture.pixelInset.height * 1.2f;
		icono_panel.guiTexture.pixelInset = inset;
		
		// The value and info arrays are indexed by the bar count, so each must hold at least as
		// many entries as array_fondos_barras, or the loop throws.
		for(i=0;i<array_fondos_barras.Length;i++){
			inset = array_fondos_barras[i].guiTexture.pixelInset;
			// Bar 0 is highest: with three bars and a spacing of 54, bars 0, 1 and 2 sit 162, 108
			// and 54 above the panel's bottom.
			inset.y = fondo_panel.guiTexture.pixelInset.y + (array_fondos_barras.Length-i) * separacion;
			array_fondos_barras[i].guiTexture.pixelInset = inset;
			offset = array_textos_valor[i].guiText.pixelOffset;
			// Both texts of a row share the same height: the bar's bottom plus the text lift.
			offset.y = array_fondos_barras[i].guiTexture.pixelInset.y + separacion_texto_barras;
			array_textos_valor[i].guiText.pixelOffset = offset;
			offset = array_textos_info[i].guiText.pixelOffset;
			offset.y = array_fondos_barras[i].guiTexture.pixelInset.y + separacion_texto_barras;
			array_textos_info[i].guiText.pixelOffset = offset;
		}
	}
	
}
