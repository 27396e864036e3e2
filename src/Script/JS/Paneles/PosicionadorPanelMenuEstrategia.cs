/*
 * Lays out a strategy menu vertically from the top of a centred background. A tyre-selection title
 * comes first, then a tyre base holding the tyre images, their buttons and text backgrounds, then
 * two side-by-side titles, each with a row of buttons below it. Gaps are a third of the tyre
 * title's height, and only y values change, so horizontal placement stays as set in the inspector.
 */
using System;
using UnityEngine;

[Serializable]
public class PosicionadorPanelMenuEstrategia : MonoBehaviour
{
	public GUITexture fondo_base_neumaticos;
	
	public GUITexture[] array_neumaticos;
	
	public GUITexture[] array_botones_neumaticos;
	
	public GUITexture[] array_fondos_texto_neumaticos;
	
	public GUITexture fondo_titulo_seleccion_neumaticos;
	
	public GUITexture fondo_titulo_seleccion_mapa_motor;
	
	public GUITexture fondo_titulo_seleccion_reglajes_transmision;
	
	public GUITexture fondo_botones_reglajes_transmision;
	
	public GUITexture fondo_botones_mapa_motor;
	
	public GUITexture fondo_general;
	
	/// <summary>
	/// One third of the tyre title height; e.g. a 60 px title gives 20 px gaps.
	/// </summary>
	private float separacion;
	
	public PosicionadorPanelMenuEstrategia()
	{
	}

	public virtual void Awake()
	{
		CorregirSituacionElementos();
	}

	public virtual void CorregirSituacionElementos()
	{
		Rect pixelInset = fondo_general.guiTexture.pixelInset;
		// Centres the background: on a 768-high screen a 600 px background gets y = 84, top edge
		// 684, so a 60 px title below lands at 684 - 60 - 20 = 604.
		pixelInset.y = (Screen.height - fondo_general.guiTexture.pixelInset.height) * 0.5f;
		fondo_general.guiTexture.pixelInset = pixelInset;
		separacion = fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset.height / 3;
		pixelInset = fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset;
		pixelInset.y = fondo_general.guiTexture.pixelInset.y + fondo_general.guiTexture.pixelInset.height - fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset.height - separacion;
		fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_base_neumaticos.guiTexture.pixelInset;
		pixelInset.y = fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset.y - fondo_base_neumaticos.guiTexture.pixelInset.height - separacion;
		fondo_base_neumaticos.guiTexture.pixelInset = pixelInset;
		// All three tyre loops run to array_neumaticos.Length, so the button and text-background
		// arrays need at least as many entries, paired by index.
		for (int i = 0; i < array_neumaticos.Length; i++)
		{
			pixelInset = array_botones_neumaticos[i].guiTexture.pixelInset;
			pixelInset.y = fondo_base_neumaticos.guiTexture.pixelInset.y + (fondo_base_neumaticos.guiTexture.pixelInset.height - array_botones_neumaticos[i].guiTexture.pixelInset.height) / 2;
			array_botones_neumaticos[i].guiTexture.pixelInset = pixelInset;
		}
		for (int i = 0; i < array_neumaticos.Length; i++)
		{
			pixelInset = array_fondos_texto_neumaticos[i].guiTexture.pixelInset;
			// Text backgrounds share their button's bottom edge, so they are placed only after the
			// buttons.
			pixelInset.y = array_botones_neumaticos[i].guiTexture.pixelInset.y;
			array_fondos_texto_neumaticos[i].guiTexture.pixelInset = pixelInset;
		}
		for (int i = 0; i < array_neumaticos.Length; i++)
		{
			pixelInset = array_neumaticos[i].guiTexture.pixelInset;
			// Each tyre's top sits 15% of its own height below the base's top edge.
			pixelInset.y = fondo_base_neumaticos.guiTexture.pixelInset.y + fondo_base_neumaticos.guiTexture.pixelInset.height - array_neumaticos[i].guiTexture.pixelInset.height * 1.15f;
			array_neumaticos[i].guiTexture.pixelInset = pixelInset;
		}
		pixelInset = fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset;
		pixelInset.y = fondo_base_neumaticos.guiTexture.pixelInset.y - fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset.height - separacion;
		fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_titulo_seleccion_reglajes_transmision.guiTexture.pixelInset;
		// Transmission title shares the engine-map title's row, and each button background then
		// goes one gap below its own title.
		pixelInset.y = fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset.y;
		fondo_titulo_seleccion_reglajes_transmision.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_botones_mapa_motor.guiTexture.pixelInset;
		pixelInset.y = fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset.y - fondo_botones_mapa_motor.guiTexture.pixelInset.height - separacion;
		fondo_botones_mapa_motor.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_botones_reglajes_transmision.guiTexture.pixelInset;
		pixelInset.y = fondo_titulo_seleccion_reglajes_transmision.guiTexture.pixelInset.y - fondo_botones_reglajes_transmision.guiTexture.pixelInset.height - separacion;
		fondo_botones_reglajes_transmision.guiTexture.pixelInset = pixelInset;
	}

	public virtual void Main()
	{
	}
}
