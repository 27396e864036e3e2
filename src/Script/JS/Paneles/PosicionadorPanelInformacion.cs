/*
 * Slides an information panel of six textures and six texts horizontally across the screen. Awake
 * records three x positions for each element, one screen width apart. It parks every element at
 * the left one and lays out the textures vertically around the centred panel. Update then eases
 * every element each frame toward the designed middle position, or toward the right one while
 * desaparecer_por_derecha is set. DesaparecerPorDerecha sets that flag, starts ActivarGUI on the
 * logic script, and deactivates the object after 0.32 seconds; OnDisable then puts every element
 * back at the left, so the next activation slides in again.
 */
using System;
using UnityEngine;

[Serializable]
public class PosicionadorPanelInformacion : MonoBehaviour
{
	public GUITexture fondo_panel;
	
	public GUITexture fondo_boton_cerrar;
	
	public GUITexture fondo_texto_titulo;
	
	public GUITexture fondo_texto_informacion;
	
	public GUITexture fondo_texto_experto;
	
	public GUITexture icono_cara;
	
	public GUIText texto_boton_cerrar;
	
	public GUIText texto_titulo;
	
	public GUIText texto_informacion_escena;
	
	public GUIText texto_informacion_dinero_insuficiente;
	
	public GUIText texto_informacion_i_mas_d_insuficiente;
	
	public GUIText texto_experto;
	
	/// <summary>
	/// While true, Update targets column 2 (one screen width to the right) instead of column 1;
	/// only DesaparecerPorDerecha sets and clears it.
	/// </summary>
	private bool desaparecer_por_derecha;
	
	/// <summary>
	/// Easing rate: each frame Lerp covers smooth * deltaTime of the remaining distance, e.g. 5 *
	/// 1/60 ≈ 0.083, so about 8% per frame at 60 fps, approaching the target rather than jumping to
	/// it.
	/// </summary>
	private float smooth;
	
	/// <summary>
	/// Twelve rows, one per element in the fixed order used everywhere below (rows 0-5 the
	/// textures' pixelInset.x, rows 6-11 the texts' pixelOffset.x); column 0 is the designed x
	/// minus Screen.width, column 1 the designed x, column 2 the designed x plus Screen.width.
	/// </summary>
	private float[,] matriz_posiciones_finales_x;
	
	/// <summary>
	/// Its ActivarGUI coroutine is started from DesaparecerPorDerecha, so it must be assigned
	/// before that runs.
	/// </summary>
	public LogicaPanelInformacion script_logica_panel_informacion;
	
	public PosicionadorPanelInformacion()
	{
		smooth = 5;
	}

	/// <summary>
	/// The designed x values are read from the inspector layout before anything moves them, and
	/// Screen.width is read only here, so the off-screen offsets keep the width seen at this
	/// moment.
	/// </summary>
	public virtual void Awake()
	{
		matriz_posiciones_finales_x = new float[12, 3];
		// i runs -1, 0, 1 to fill columns 0, 1, 2; e.g. a designed x of 100 on a 1024-wide screen
		// gives -924, 100 and 1124.
		for (int i = -1; i < 2; i++)
		{
			matriz_posiciones_finales_x[0, i + 1] = fondo_panel.guiTexture.pixelInset.x + Screen.width * i;
			matriz_posiciones_finales_x[1, i + 1] = fondo_boton_cerrar.guiTexture.pixelInset.x + Screen.width * i;
			matriz_posiciones_finales_x[2, i + 1] = fondo_texto_titulo.guiTexture.pixelInset.x + Screen.width * i;
			matriz_posiciones_finales_x[3, i + 1] = fondo_texto_informacion.guiTexture.pixelInset.x + Screen.width * i;
			matriz_posiciones_finales_x[4, i + 1] = fondo_texto_experto.guiTexture.pixelInset.x + Screen.width * i;
			matriz_posiciones_finales_x[5, i + 1] = icono_cara.guiTexture.pixelInset.x + Screen.width * i;
			matriz_posiciones_finales_x[6, i + 1] = texto_boton_cerrar.guiText.pixelOffset.x + Screen.width * i;
			matriz_posiciones_finales_x[7, i + 1] = texto_titulo.guiText.pixelOffset.x + Screen.width * i;
			matriz_posiciones_finales_x[8, i + 1] = texto_informacion_escena.guiText.pixelOffset.x + Screen.width * i;
			matriz_posiciones_finales_x[9, i + 1] = texto_informacion_dinero_insuficiente.guiText.pixelOffset.x + Screen.width * i;
			matriz_posiciones_finales_x[10, i + 1] = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset.x + Screen.width * i;
			matriz_posiciones_finales_x[11, i + 1] = texto_experto.guiText.pixelOffset.x + Screen.width * i;
		}
		// Rect and Vector2 are structs returned by value, so each position is copied, its x
		// changed and the copy assigned back; every element starts at column 0, one screen width
		// left of its place, until Update slides it in.
		Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[0, 0];
		fondo_panel.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_boton_cerrar.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[1, 0];
		fondo_boton_cerrar.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_titulo.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[2, 0];
		fondo_texto_titulo.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_informacion.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[3, 0];
		fondo_texto_informacion.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_experto.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[4, 0];
		fondo_texto_experto.guiTexture.pixelInset = pixelInset;
		pixelInset = icono_cara.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[5, 0];
		icono_cara.guiTexture.pixelInset = pixelInset;
		Vector2 pixelOffset = texto_boton_cerrar.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[6, 0];
		texto_boton_cerrar.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_titulo.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[7, 0];
		texto_titulo.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_escena.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[8, 0];
		texto_informacion_escena.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_dinero_insuficiente.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[9, 0];
		texto_informacion_dinero_insuficiente.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[10, 0];
		texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_experto.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[11, 0];
		texto_experto.guiText.pixelOffset = pixelOffset;
		PosicionarElementosEjeY();
	}

	/// <summary>
	/// Runs every frame while active, so elements keep easing toward the column the flag selects
	/// even once they look settled.
	/// </summary>
	public virtual void Update()
	{
		if (!desaparecer_por_derecha)
		{
			PosicionarElementosEjeX(1);
		}
		else
		{
			PosicionarElementosEjeX(2);
		}
	}

	/// <summary>
	/// Puts every element back at column 0 so that the next activation starts off-screen left and
	/// slides in again; the deactivation at the end of DesaparecerPorDerecha relies on this to
	/// reset the panel.
	/// </summary>
	public virtual void OnDisable()
	{
		Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[0, 0];
		fondo_panel.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_boton_cerrar.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[1, 0];
		fondo_boton_cerrar.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_titulo.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[2, 0];
		fondo_texto_titulo.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_informacion.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[3, 0];
		fondo_texto_informacion.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_experto.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[4, 0];
		fondo_texto_experto.guiTexture.pixelInset = pixelInset;
		pixelInset = icono_cara.guiTexture.pixelInset;
		pixelInset.x = matriz_posiciones_finales_x[5, 0];
		icono_cara.guiTexture.pixelInset = pixelInset;
		Vector2 pixelOffset = texto_boton_cerrar.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[6, 0];
		texto_boton_cerrar.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_titulo.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[7, 0];
		texto_titulo.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_escena.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[8, 0];
		texto_informacion_escena.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_dinero_insuficiente.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[9, 0];
		texto_informacion_dinero_insuficiente.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[10, 0];
		texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_experto.guiText.pixelOffset;
		pixelOffset.x = matriz_posiciones_finales_x[11, 0];
		texto_experto.guiText.pixelOffset = pixelOffset;
	}

	/// <summary>
	/// c selects the matrix column (1 in place, 2 off to the right). Each x moves by the fraction
	/// smooth * Time.deltaTime of its remaining distance. If that fraction reaches 1, as with a
	/// deltaTime of 0.2 s or more, Lerp clamps it and the element lands on the target in one frame.
	/// </summary>
	public virtual void PosicionarElementosEjeX(int c)
	{
		Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		pixelInset.x = Mathf.Lerp(fondo_panel.guiTexture.pixelInset.x, matriz_posiciones_finales_x[0, c], smooth * Time.deltaTime);
		fondo_panel.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_boton_cerrar.guiTexture.pixelInset;
		pixelInset.x = Mathf.Lerp(fondo_boton_cerrar.guiTexture.pixelInset.x, matriz_posiciones_finales_x[1, c], smooth * Time.deltaTime);
		fondo_boton_cerrar.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_titulo.guiTexture.pixelInset;
		pixelInset.x = Mathf.Lerp(fondo_texto_titulo.guiTexture.pixelInset.x, matriz_posiciones_finales_x[2, c], smooth * Time.deltaTime);
		fondo_texto_titulo.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_informacion.guiTexture.pixelInset;
		pixelInset.x = Mathf.Lerp(fondo_texto_informacion.guiTexture.pixelInset.x, matriz_posiciones_finales_x[3, c], smooth * Time.deltaTime);
		fondo_texto_informacion.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_experto.guiTexture.pixelInset;
		pixelInset.x = Mathf.Lerp(fondo_texto_experto.guiTexture.pixelInset.x, matriz_posiciones_finales_x[4, c], smooth * Time.deltaTime);
		fondo_texto_experto.guiTexture.pixelInset = pixelInset;
		pixelInset = icono_cara.guiTexture.pixelInset;
		pixelInset.x = Mathf.Lerp(icono_cara.guiTexture.pixelInset.x, matriz_posiciones_finales_x[5, c], smooth * Time.deltaTime);
		icono_cara.guiTexture.pixelInset = pixelInset;
		Vector2 pixelOffset = texto_boton_cerrar.guiText.pixelOffset;
		pixelOffset.x = Mathf.Lerp(texto_boton_cerrar.guiText.pixelOffset.x, matriz_posiciones_finales_x[6, c], smooth * Time.deltaTime);
		texto_boton_cerrar.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_titulo.guiText.pixelOffset;
		pixelOffset.x = Mathf.Lerp(texto_titulo.guiText.pixelOffset.x, matriz_posiciones_finales_x[7, c], smooth * Time.deltaTime);
		texto_titulo.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_escena.guiText.pixelOffset;
		pixelOffset.x = Mathf.Lerp(texto_informacion_escena.guiText.pixelOffset.x, matriz_posiciones_finales_x[8, c], smooth * Time.deltaTime);
		texto_informacion_escena.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_dinero_insuficiente.guiText.pixelOffset;
		pixelOffset.x = Mathf.Lerp(texto_informacion_dinero_insuficiente.guiText.pixelOffset.x, matriz_posiciones_finales_x[9, c], smooth * Time.deltaTime);
		texto_informacion_dinero_insuficiente.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset;
		pixelOffset.x = Mathf.Lerp(texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset.x, matriz_posiciones_finales_x[10, c], smooth * Time.deltaTime);
		texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset = pixelOffset;
		pixelOffset = texto_experto.guiText.pixelOffset;
		pixelOffset.x = Mathf.Lerp(texto_experto.guiText.pixelOffset.x, matriz_posiciones_finales_x[11, c], smooth * Time.deltaTime);
		texto_experto.guiText.pixelOffset = pixelOffset;
	}

	/// <summary>
	/// Stacks the textures upward from the bottom of a vertically centred panel, each one placed
	/// from values set just before it, so the order of these steps matters; the texts are not moved
	/// vertically. Example: a 400 px panel on a 768-high screen gets y 184, and the close-button
	/// background gets 184 + 8 = 192.
	/// </summary>
	public virtual void PosicionarElementosEjeY()
	{
		Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		pixelInset.y = (Screen.height - fondo_panel.guiTexture.pixelInset.height) / 2;
		fondo_panel.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_boton_cerrar.guiTexture.pixelInset;
		pixelInset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.02f;
		fondo_boton_cerrar.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_informacion.guiTexture.pixelInset;
		// Measured from the panel bottom plus the close-button height, not from the close button's
		// own y, so after its 2% offset the gap above the close button is 2% of the panel height,
		// e.g. 8 px for a 400 px panel.
		pixelInset.y = fondo_panel.guiTexture.pixelInset.y + fondo_boton_cerrar.guiTexture.pixelInset.height + fondo_panel.guiTexture.pixelInset.height * 0.04f;
		fondo_texto_informacion.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_experto.guiTexture.pixelInset;
		// Expert background sits 4% of the panel height above the top of the information
		// background, and the title sits 4% above the expert background.
		pixelInset.y = fondo_texto_informacion.guiTexture.pixelInset.y + fondo_texto_informacion.guiTexture.pixelInset.height + fondo_panel.guiTexture.pixelInset.height * 0.04f;
		fondo_texto_experto.guiTexture.pixelInset = pixelInset;
		pixelInset = fondo_texto_titulo.guiTexture.pixelInset;
		pixelInset.y = fondo_texto_experto.guiTexture.pixelInset.y + fondo_texto_experto.guiTexture.pixelInset.height + fondo_panel.guiTexture.pixelInset.height * 0.04f;
		fondo_texto_titulo.guiTexture.pixelInset = pixelInset;
		pixelInset = icono_cara.guiTexture.pixelInset;
		// Face icon hangs from the panel's top edge with a margin of 5% of its own height; e.g. a
		// 100 px icon in the 184-584 panel gets y 479.
		pixelInset.y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height - icono_cara.guiTexture.pixelInset.height * 1.05f;
		icono_cara.guiTexture.pixelInset = pixelInset;
	}

	/// <summary>
	/// With smooth at 5, the 0.32 s wait covers roughly four-fifths of the screen-width trip to
	/// column 2 before the object is deactivated.
	/// </summary>
	public virtual System.Collections.IEnumerator DesaparecerPorDerecha()
	{
		desaparecer_por_derecha = true;
		StartCoroutine(script_logica_panel_informacion.ActivarGUI(0.3f));
		yield return new UnityEngine.WaitForSeconds(0.32f);
		// Cleared before deactivation so that a later activation heads for column 1;
		// SetActive(false) then fires OnDisable, which snaps every element back to the left.
		desaparecer_por_derecha = false;
		gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
