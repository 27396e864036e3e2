/*
 * Waits 0.1 seconds after start, then sets the main-menu button label from the game's text table.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class TextoEscenaClasificacion : MonoBehaviour
{		
	public GUIText guitext_boton_menu_principal;

	public IEnumerator Start () 
	{
		yield return new WaitForSeconds (0.1f);	
		EstablecerTexto ();
	}
	
	public virtual void EstablecerTexto ()
	{
		this.guitext_boton_menu_principal.text = TextoJuego.boton_menu_principal;
	}
}
