/*
 * Gives scene background GUI textures their colours at load time, grouped by tag into four sets:
 * general panel, panel, element 0 and element 1. Awake runs a find-then-paint pass per group: it
 * collects every object carrying the group's tag, takes its GUITexture, and then assigns the
 * matching public colour. The colours are inspector fields read only in Awake, so changing them
 * later at runtime does not repaint anything.
 */
using UnityEngine;

public class ConfiguradorColorGUITexturesEscena : MonoBehaviour
{	
	private GUITexture[] array_guitextures_fondo_panel_general;
	private GUITexture[] array_guitextures_fondo_panel;
	private GUITexture[] array_guitextures_fondo_elemento_0;
	private GUITexture[] array_guitextures_fondo_elemento_1;
	private GameObject[] array_auxiliar;
	public Color color_guitextures_fondo_panel_general;
	public Color color_guitextures_fondo_panel;
	public Color color_guitextures_fondo_generico_0;
	public Color color_guitextures_fondo_generico_1;
		
	/// <summary>
	/// Runs once when the object loads, so the textures are coloured before any Start method runs.
	/// Every object found under a tag is expected to carry a GUITexture.
	/// </summary>
	void Awake()
	{	
		// array_auxiliar is reused as a scratch list for each tag in turn. The GUITexture arrays
		// are sized from it, so a tag with no objects gives an empty array.
		array_auxiliar = GameObject.FindGameObjectsWithTag("FondoPanelGeneral");
		array_guitextures_fondo_panel_general = new GUITexture[array_auxiliar.Length];

		int i;
		for(i = 0; i < array_auxiliar.Length;i ++)
		{
			array_guitextures_fondo_panel_general[i] = array_auxiliar[i].GetComponent<GUITexture>();
		}
		
		
		array_auxiliar = GameObject.FindGameObjectsWithTag("FondoPanel");
		array_guitextures_fondo_panel = new GUITexture[array_auxiliar.Length];
		
		for(i = 0; i < array_auxiliar.Length;i ++)
		{
			array_guitextures_fondo_panel[i] = array_auxiliar[i].GetComponent<GUITexture>();
		}
		
		
		array_auxiliar = GameObject.FindGameObjectsWithTag("FondoElemento");
		array_guitextures_fondo_elemento_0 = new GUITexture[array_auxiliar.Length];
		
		for(i = 0; i < array_auxiliar.Length;i ++)
		{
			array_guitextures_fondo_elemento_0[i] = array_auxiliar[i].GetComponent<GUITexture>();
		}	
		
		array_auxiliar = GameObject.FindGameObjectsWithTag("FondoElemento_1");
		array_guitextures_fondo_elemento_1 = new GUITexture[array_auxiliar.Length];
		
		for(i = 0; i < array_auxiliar.Length;i ++)
		{
			array_guitextures_fondo_elemento_1[i] = array_auxiliar[i].GetComponent<GUITexture>();
		}	
		
		// Each group gets a single colour. For example, every object tagged FondoElemento_1
		// receives color_guitextures_fondo_generico_1. An empty group leaves the loop with nothing
		// to do.
		if(array_guitextures_fondo_panel_general.Length > 0)
		{
			for(i = 0;i < array_guitextures_fondo_panel_general.Length;i++)
			
			array_guitextures_fondo_panel_general[i].guiTexture.color = color_guitextures_fondo_panel_general;
		}
		
		if(array_guitextures_fondo_panel.Length > 0)
		{
			for(i = 0;i < array_guitextures_fondo_panel.Length;i++)
			
			array_guitextures_fondo_panel[i].guiTexture.color = color_guitextures_fondo_panel;
		}
		if(array_guitextures_fondo_elemento_0.Length > 0)
		{
			for(i = 0;i < array_guitextures_fondo_elemento_0.Length;i++)
			
			array_guitextures_fondo_elemento_0[i].guiTexture.color = color_guitextures_fondo_generico_0;
		}
		if(array_guitextures_fondo_elemento_1.Length > 0)
		{
			for(i = 0;i < array_guitextures_fondo_elemento_1.Length;i++)
			
			array_guitextures_fondo_elemento_1[i].guiTexture.color = color_guitextures_fondo_generico_1;
		}		
	}
}
