/*
 * Places the championship menu's two background panels around the vertical centre of the screen
 * when the object wakes, with the upper one just above it and the lower one just below it.
 */
using UnityEngine;

[System.Serializable]
public class PosicionadorMenuEscenaCampeonato : MonoBehaviour {

	public GUITexture fondo_panel_superior;
	public GUITexture fondo_panel_inferior;
	
	public void Awake(){
		// The gap on each side of the centre line is 2% of the upper panel's height, so a
		// 300-pixel panel leaves 6 pixels.
		float separacion = fondo_panel_superior.guiTexture.pixelInset.height * 0.02f;
		Rect inset;
		
		inset = fondo_panel_superior.guiTexture.pixelInset;
		// Screen.height/2 is integer division, so an odd height such as 1081 gives 540.
		inset.y = Screen.height/2 + separacion;
		fondo_panel_superior.guiTexture.pixelInset = inset;
		inset = fondo_panel_inferior.guiTexture.pixelInset;
		inset.y = Screen.height/2 - fondo_panel_inferior.guiTexture.pixelInset.height - separacion;
		fondo_panel_inferior.guiTexture.pixelInset = inset;
	}
}
