/*
 * Slides one carousel panel of GUITexture and GUIText elements sideways between three screen-wide
 * pages. Awake records each element's editor x position and derives three page targets from it,
 * then lays out the vertical positions. Start pushes the whole group right by grupo_panel screen
 * widths. Each frame, Update eases every element toward the target picked by contador plus that
 * same shift, then hides or shows the group depending on whether the panel background is on
 * screen. Awake must run before Start, so the recorded targets stay unshifted.
 */
using System;
using UnityEngine;

[Serializable]
public class PosicionadorPanelCarrouselAvancesTecnologicos : MonoBehaviour
{
	public GUITexture fondo_panel;

	public GUITexture fondo_boton_contratar;

	public GUITexture fondo_precio;

	public GUITexture fondo_mejora_0;

	public GUITexture fondo_mejora_1;

	public GUITexture icono_tipo_avance;

	public GUITexture icono_mejora_0;

	public GUITexture icono_mejora_1;

	public GUITexture icono_mejora_completada;

	public GUIText texto_mejora_0;

	public GUIText texto_mejora_1;

	public GUIText texto_mejora_completada;

	public GUIText texto_boton_contratar;

	public GUIText texto_boton_precio;

	public GUIText texto_boton_coste_i_mas_d;

	public GUIText texto_titulo_avance;

	/// <summary>
	/// Page index set from outside through SetContador; it selects the column of
	/// matriz_posiciones_finales_x, so only 0, 1 or 2 are valid and any other value throws
	/// IndexOutOfRangeException in Update.
	/// </summary>
	private int contador;

	/// <summary>
	/// Speed factor for the per-frame Lerp; it is set to 2 in the constructor and not changed in
	/// the shown code.
	/// </summary>
	private float smooth;

	/// <summary>
	/// 16 rows (one per element, in the order written in Awake) by 3 columns (one per page) of
	/// target x positions, not yet shifted by grupo_panel.
	/// </summary>
	private float[,] matriz_posiciones_finales_x;

	/// <summary>
	/// Number of whole screen widths added to every element's x, both at Start and in every target,
	/// so several panels can sit side by side on the same carousel.
	/// </summary>
	public int grupo_panel;

	public PosicionadorPanelCarrouselAvancesTecnologicos()
	{
		smooth = 2f;
	}

	public virtual void SetContador(int c)
	{
		contador = c;
	}

	/// <summary>
	/// Column i holds the element's editor x minus i screen widths. Example: with Screen.width 800
	/// and the panel at x 100, row 0 becomes 100, -700, -1500. Images use pixelInset.x and texts
	/// use pixelOffset.x. The widths are read once here, so later screen resizes do not change
	/// these values.
	/// </summary>
	public virtual void Awake()
	{
		matriz_posiciones_finales_x = new float[16, 3];
		for (int i = 0; i < 3; i++)
		{
			matriz_posiciones_finales_x[0, i] = fondo_panel.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[1, i] = fondo_boton_contratar.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[2, i] = fondo_precio.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[3, i] = fondo_mejora_0.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[4, i] = fondo_mejora_1.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[5, i] = icono_tipo_avance.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[6, i] = icono_mejora_0.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[7, i] = icono_mejora_1.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[8, i] = icono_mejora_completada.guiTexture.pixelInset.x - (Screen.width * i);
			matriz_posiciones_finales_x[9, i] = texto_boton_contratar.guiText.pixelOffset.x - (Screen.width * i);
			matriz_posiciones_finales_x[10, i] = texto_boton_precio.guiText.pixelOffset.x - (Screen.width * i);
			matriz_posiciones_finales_x[11, i] = texto_titulo_avance.guiText.pixelOffset.x - (Screen.width * i);
			matriz_posiciones_finales_x[12, i] = texto_mejora_0.guiText.pixelOffset.x - (Screen.width * i);
			matriz_posiciones_finales_x[13, i] = texto_mejora_1.guiText.pixelOffset.x - (Screen.width * i);
			matriz_posiciones_finales_x[14, i] = texto_mejora_completada.guiText.pixelOffset.x - (Screen.width * i);
			matriz_posiciones_finales_x[15, i] = texto_boton_coste_i_mas_d.guiText.pixelOffset.x - (Screen.width * i);
		}
		// Vertical layout is done once here; nothing else in the class changes y.
		PosicionarElementosEjeY();
	}

	public virtual void Start()
	{
		// Runs after Awake has captured the unshifted positions, so the group starts at the same
		// place its Update target puts it for contador 0 and does not slide on the first frame.
		PosicionInicial_X_Grupo_2_y_3();
	}

	public virtual void Update()
	{
		// Moves first, so the visibility check below sees this frame's positions.
		PosicionarElementosEjeX();
		MejorarRendimiento();
	}

	/// <summary>
	/// Places elements vertically relative to fondo_panel's inset. fondo_mejora_0, fondo_mejora_1,
	/// texto_mejora_0, texto_mejora_1, texto_boton_contratar, texto_boton_precio and
	/// texto_boton_coste_i_mas_d keep their editor y. Example: panel y 100 and height 400 put the
	/// hire button at 100 + 400 × 0.05 = 120.
	/// </summary>
	public virtual void PosicionarElementosEjeY()
	{
		float y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.05f;
		Rect pixelInset = fondo_boton_contratar.guiTexture.pixelInset;
		pixelInset.y = y;
		fondo_boton_contratar.guiTexture.pixelInset = pixelInset;
		// The price background gets the same y as the hire button, so both sit on one baseline.
		y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.05f;
		pixelInset = fondo_precio.guiTexture.pixelInset;
		pixelInset.y = y;
		fondo_precio.guiTexture.pixelInset = pixelInset;
		// Aligns the icon's top to the panel's top, less a gap of 2% of the icon's height.
		// Example: panel y 100, height 400 and icon height 50 give 100 + 400 − 50 − 1 = 449.
		y = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height - icono_tipo_avance.guiTexture.pixelInset.height - icono_tipo_avance.guiTexture.pixelInset.height * 0.02f;
		pixelInset = icono_tipo_avance.guiTexture.pixelInset;
		pixelInset.y = y;
		icono_tipo_avance.guiTexture.pixelInset = pixelInset;
		// Both improvement icons are spaced in multiples of their own height above the panel's
		// bottom, 1.5 and 2.8, so they scale with the icon size.
		y = fondo_panel.guiTexture.pixelInset.y + icono_mejora_0.guiTexture.pixelInset.height * 1.5f;
		pixelInset = icono_mejora_0.guiTexture.pixelInset;
		pixelInset.y = y;
		icono_mejora_0.guiTexture.pixelInset = pixelInset;
		y = fondo_panel.guiTexture.pixelInset.y + icono_mejora_1.guiTexture.pixelInset.height * 2.8f;
		pixelInset = icono_mejora_1.guiTexture.pixelInset;
		pixelInset.y = y;
		icono_mejora_1.guiTexture.pixelInset = pixelInset;
		// Reads the hire button's y that was set just above, so this line must stay after it.
		// Example: button y 120 and panel height 400 give a title y of 440.
		y = fondo_boton_contratar.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.8f;
		Vector2 pixelOffset = texto_titulo_avance.guiText.pixelOffset;
		pixelOffset.y = y;
		texto_titulo_avance.guiText.pixelOffset = pixelOffset;
		y = fondo_boton_contratar.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.05f;
		pixelOffset = texto_mejora_completada.guiText.pixelOffset;
		pixelOffset.y = y;
		texto_mejora_completada.guiText.pixelOffset = pixelOffset;
		// Depends on texto_mejora_completada's y written just above, which puts the completed icon
		// 0.3 of its height above that text; swapping these two blocks would use a stale y.
		y = texto_mejora_completada.guiText.pixelOffset.y + icono_mejora_completada.guiTexture.pixelInset.height * 0.3f;
		pixelInset = icono_mejora_completada.guiTexture.pixelInset;
		pixelInset.y = y;
		icono_mejora_completada.guiTexture.pixelInset = pixelInset;
	}

	/// <summary>
	/// Eases each of the 16 elements toward matriz_posiciones_finales_x[row, contador] plus
	/// grupo_panel screen widths. The Lerp factor is smooth × deltaTime, so at 60 fps about 3.3% of
	/// the remaining gap is covered per frame. The approach is exponential and slows as it nears
	/// the target. If a frame takes 0.5 s or more, the factor reaches 1 and the element snaps to
	/// its target. Example: width 800, grupo_panel 1 and contador 1 give the panel a target of −700
	/// + 800 = 100.
	/// </summary>
	public virtual void PosicionarElementosEjeX()
	{
		float x = Mathf.Lerp(fondo_panel.guiTexture.pixelInset.x, matriz_posiciones_finales_x[0, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_panel.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(fondo_boton_contratar.guiTexture.pixelInset.x, matriz_posiciones_finales_x[1, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = fondo_boton_contratar.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_boton_contratar.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(fondo_precio.guiTexture.pixelInset.x, matriz_posiciones_finales_x[2, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = fondo_precio.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_precio.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(fondo_mejora_0.guiTexture.pixelInset.x, matriz_posiciones_finales_x[3, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = fondo_mejora_0.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_mejora_0.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(fondo_mejora_1.guiTexture.pixelInset.x, matriz_posiciones_finales_x[4, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = fondo_mejora_1.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_mejora_1.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(icono_tipo_avance.guiTexture.pixelInset.x, matriz_posiciones_finales_x[5, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = icono_tipo_avance.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_tipo_avance.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(icono_mejora_0.guiTexture.pixelInset.x, matriz_posiciones_finales_x[6, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = icono_mejora_0.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_mejora_0.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(icono_mejora_1.guiTexture.pixelInset.x, matriz_posiciones_finales_x[7, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = icono_mejora_1.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_mejora_1.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(icono_mejora_completada.guiTexture.pixelInset.x, matriz_posiciones_finales_x[8, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelInset = icono_mejora_completada.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_mejora_completada.guiTexture.pixelInset = pixelInset;
		x = Mathf.Lerp(texto_boton_contratar.guiText.pixelOffset.x, matriz_posiciones_finales_x[9, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		Vector2 pixelOffset = texto_boton_contratar.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_boton_contratar.guiText.pixelOffset = pixelOffset;
		x = Mathf.Lerp(texto_boton_precio.guiText.pixelOffset.x, matriz_posiciones_finales_x[10, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelOffset = texto_boton_precio.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_boton_precio.guiText.pixelOffset = pixelOffset;
		x = Mathf.Lerp(texto_titulo_avance.guiText.pixelOffset.x, matriz_posiciones_finales_x[11, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelOffset = texto_titulo_avance.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_titulo_avance.guiText.pixelOffset = pixelOffset;
		x = Mathf.Lerp(texto_mejora_0.guiText.pixelOffset.x, matriz_posiciones_finales_x[12, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelOffset = texto_mejora_0.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_mejora_0.guiText.pixelOffset = pixelOffset;
		x = Mathf.Lerp(texto_mejora_1.guiText.pixelOffset.x, matriz_posiciones_finales_x[13, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelOffset = texto_mejora_1.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_mejora_1.guiText.pixelOffset = pixelOffset;
		x = Mathf.Lerp(texto_mejora_completada.guiText.pixelOffset.x, matriz_posiciones_finales_x[14, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelOffset = texto_mejora_completada.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_mejora_completada.guiText.pixelOffset = pixelOffset;
		x = Mathf.Lerp(texto_boton_coste_i_mas_d.guiText.pixelOffset.x, matriz_posiciones_finales_x[15, contador] + (Screen.width * grupo_panel), smooth * Time.deltaTime);
		pixelOffset = texto_boton_coste_i_mas_d.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_boton_coste_i_mas_d.guiText.pixelOffset = pixelOffset;
	}

	/// <summary>
	/// Adds grupo_panel screen widths to each element's current x once. Calling it again would
	/// shift the group a further width, while the Update targets would still pull it back.
	/// </summary>
	public virtual void PosicionInicial_X_Grupo_2_y_3()
	{
		float x = fondo_panel.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_panel.guiTexture.pixelInset = pixelInset;
		x = fondo_boton_contratar.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = fondo_boton_contratar.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_boton_contratar.guiTexture.pixelInset = pixelInset;
		x = fondo_precio.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = fondo_precio.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_precio.guiTexture.pixelInset = pixelInset;
		x = fondo_mejora_0.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = fondo_mejora_0.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_mejora_0.guiTexture.pixelInset = pixelInset;
		x = fondo_mejora_1.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = fondo_mejora_1.guiTexture.pixelInset;
		pixelInset.x = x;
		fondo_mejora_1.guiTexture.pixelInset = pixelInset;
		x = icono_tipo_avance.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = icono_tipo_avance.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_tipo_avance.guiTexture.pixelInset = pixelInset;
		x = icono_mejora_0.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = icono_mejora_0.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_mejora_0.guiTexture.pixelInset = pixelInset;
		x = icono_mejora_1.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = icono_mejora_1.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_mejora_1.guiTexture.pixelInset = pixelInset;
		x = icono_mejora_completada.guiTexture.pixelInset.x + (Screen.width * grupo_panel);
		pixelInset = icono_mejora_completada.guiTexture.pixelInset;
		pixelInset.x = x;
		icono_mejora_completada.guiTexture.pixelInset = pixelInset;
		x = texto_boton_contratar.guiText.pixelOffset.x + (Screen.width * grupo_panel);
		Vector2 pixelOffset = texto_boton_contratar.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_boton_contratar.guiText.pixelOffset = pixelOffset;
		x = texto_boton_precio.guiText.pixelOffset.x + (Screen.width * grupo_panel);
		pixelOffset = texto_boton_precio.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_boton_precio.guiText.pixelOffset = pixelOffset;
		x = texto_titulo_avance.guiText.pixelOffset.x + (Screen.width * grupo_panel);
		pixelOffset = texto_titulo_avance.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_titulo_avance.guiText.pixelOffset = pixelOffset;
		x = texto_mejora_0.guiText.pixelOffset.x + (Screen.width * grupo_panel);
		pixelOffset = texto_mejora_0.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_mejora_0.guiText.pixelOffset = pixelOffset;
		x = texto_mejora_1.guiText.pixelOffset.x + (Screen.width * grupo_panel);
		pixelOffset = texto_mejora_1.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_mejora_1.guiText.pixelOffset = pixelOffset;
		x = texto_mejora_completada.guiText.pixelOffset.x + (Screen.width * grupo_panel);
		pixelOffset = texto_mejora_completada.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_mejora_completada.guiText.pixelOffset = pixelOffset;
		x = texto_boton_coste_i_mas_d.guiText.pixelOffset.x + (Screen.width * grupo_panel);
		pixelOffset = texto_boton_coste_i_mas_d.guiText.pixelOffset;
		pixelOffset.x = x;
		texto_boton_coste_i_mas_d.guiText.pixelOffset = pixelOffset;
	}

	/// <summary>
	/// Uses only fondo_panel's x to decide visibility for all 16 elements. The group counts as
	/// visible while x lies between −width and Screen.width inclusive. Example: with a screen 800
	/// wide and a panel 300 wide, x from −300 to 800 shows it, and −301 or 801 hides it.
	/// </summary>
	public virtual void MejorarRendimiento()
	{
		// The negated >= test is true when the panel has moved wholly off the left edge.
		if (fondo_panel.guiTexture.pixelInset.x > Screen.width || !(fondo_panel.guiTexture.pixelInset.x >= 0f - fondo_panel.guiTexture.pixelInset.width))
		{
			// Disabling is written every frame while off screen. It changes only the enabled
			// flags, and the positions keep updating.
			fondo_panel.guiTexture.enabled = false;
			fondo_boton_contratar.guiTexture.enabled = false;
			fondo_precio.guiTexture.enabled = false;
			fondo_mejora_0.guiTexture.enabled = false;
			fondo_mejora_1.guiTexture.enabled = false;
			icono_tipo_avance.guiTexture.enabled = false;
			icono_mejora_0.guiTexture.enabled = false;
			icono_mejora_1.guiTexture.enabled = false;
			icono_mejora_completada.guiTexture.enabled = false;
			texto_boton_contratar.guiText.enabled = false;
			texto_boton_precio.guiText.enabled = false;
			texto_titulo_avance.guiText.enabled = false;
			texto_mejora_0.guiText.enabled = false;
			texto_mejora_1.guiText.enabled = false;
			texto_mejora_completada.guiText.enabled = false;
			texto_boton_coste_i_mas_d.guiText.enabled = false;
		}
		else if (!fondo_panel.guiTexture.enabled)
		{
			// fondo_panel's enabled flag stands for the whole group, so all elements are
			// re-enabled only on the frame the panel comes back, not on every frame.
			fondo_panel.guiTexture.enabled = true;
			fondo_boton_contratar.guiTexture.enabled = true;
			fondo_precio.guiTexture.enabled = true;
			fondo_mejora_0.guiTexture.enabled = true;
			fondo_mejora_1.guiTexture.enabled = true;
			icono_tipo_avance.guiTexture.enabled = true;
			icono_mejora_0.guiTexture.enabled = true;
			icono_mejora_1.guiTexture.enabled = true;
			icono_mejora_completada.guiTexture.enabled = true;
			texto_boton_contratar.guiText.enabled = true;
			texto_boton_precio.guiText.enabled = true;
			texto_titulo_avance.guiText.enabled = true;
			texto_mejora_0.guiText.enabled = true;
			texto_mejora_1.guiText.enabled = true;
			texto_mejora_completada.guiText.enabled = true;
			texto_boton_coste_i_mas_d.guiText.enabled = true;
		}
	}
}
