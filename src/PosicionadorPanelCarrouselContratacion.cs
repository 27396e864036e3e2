/*
 * Slides a card made of 19 GUITexture and GUIText elements sideways between three page positions,
 * easing each element toward its target every frame. Awake first records each element's starting x
 * for three pages, each page one screen width further left, and then stacks the elements
 * vertically relative to the panel background. Start pushes every element right by grupo_panel
 * screen widths. Update then eases each x toward the recorded position for the page chosen through
 * SetContador, plus that same offset. After each move, the whole card is switched off while the
 * panel background lies outside the screen, and switched back on when it returns.
 */
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

/// <summary>
/// Every element reference below must be assigned in the Inspector before Awake, because each
/// method reads all 19 of them directly.
/// </summary>
[System.Serializable]
public class PosicionadorPanelCarrouselContratacion : UnityEngine.MonoBehaviour
{
	// Declaración de variables y Constructor
	public UnityEngine.GUITexture fondo_panel;

	/// <summary>
	/// Background of the hire button; its y and height anchor the hire text, the price text and the
	/// name text in PosicionarElementosEjeY.
	/// </summary>
	public UnityEngine.GUITexture fondo_boton_contratar;

	public UnityEngine.GUITexture fondo_precio;

	/// <summary>
	/// Its height sets the vertical spacing of the three skill rows, and it is pinned just under
	/// the panel's top edge.
	/// </summary>
	public UnityEngine.GUITexture icono_cara;

	/// <summary>
	/// Skill backgrounds 0, 1 and 2 form rows from highest to lowest; each shares its y with the
	/// bar of the same number.
	/// </summary>
	public UnityEngine.GUITexture fondo_barra_habilidad_0;

	public UnityEngine.GUITexture fondo_barra_habilidad_1;

	public UnityEngine.GUITexture fondo_barra_habilidad_2;

	/// <summary>
	/// Bars are moved in x and y only; their width and height are left as set in the scene.
	/// </summary>
	public UnityEngine.GUITexture barra_habilidad_0;

	public UnityEngine.GUITexture barra_habilidad_1;

	public UnityEngine.GUITexture barra_habilidad_2;

	/// <summary>
	/// Each label text is placed at the same height as the value text of its row, so the two share
	/// a line and differ only in x.
	/// </summary>
	public UnityEngine.GUIText texto_habilidad_0;

	public UnityEngine.GUIText texto_habilidad_1;

	public UnityEngine.GUIText texto_habilidad_2;

	public UnityEngine.GUIText texto_valor_habilidad_0;

	public UnityEngine.GUIText texto_valor_habilidad_1;

	public UnityEngine.GUIText texto_valor_habilidad_2;

	public UnityEngine.GUIText texto_boton_contratar;

	public UnityEngine.GUIText texto_boton_precio;

	public UnityEngine.GUIText texto_nombre;

	/// <summary>
	/// Page index that selects a column of matriz_posiciones_finales_x; it starts at 0, and any
	/// value outside 0 to 2 makes Update throw IndexOutOfRangeException on its first array read.
	/// </summary>
	private int contador;

	/// <summary>
	/// Rate fed to Mathf.Lerp as smooth * deltaTime; with 2 at 60 frames per second each frame
	/// closes about 3.3% of the remaining gap.
	/// </summary>
	private float smooth;

	/// <summary>
	/// Rows are the 19 elements in the fixed order used by Awake and PosicionarElementosEjeX, from
	/// 0 for the panel background to 18 for the last value text; columns are pages 0 to 2. Entries
	/// hold positions without the grupo_panel offset, which is added each time a target is read.
	/// </summary>
	private float[,] matriz_posiciones_finales_x;

	/// <summary>
	/// Number of screen widths the whole card sits to the right; it is applied once to the
	/// positions in Start and again to every target in Update, so it must be set before Start and
	/// not changed afterwards without re-running that shift.
	/// </summary>
	public int grupo_panel;

	/// <summary>
	/// smooth is set here because it is private, so Unity does not serialize it or fill it from the
	/// Inspector.
	/// </summary>
	public PosicionadorPanelCarrouselContratacion() 
	{
		this.smooth = 2;
	}
	/// <summary>
	/// Chooses which page the card eases toward, taking effect on the next Update. There is no
	/// range check, so callers must pass 0, 1 or 2. Motion always continues from the elements'
	/// current x, so a change in mid-slide turns the card around without a jump.
	/// </summary>
	public virtual void  SetContador( int  c ) 
	{
		this.contador = c;
	}
	/// <summary>
	/// Runs before Start, so the x values recorded here are the scene positions before the
	/// grupo_panel shift; if the shift came first, Update would add the offset twice. Only x is
	/// recorded, and y is never animated.
	/// </summary>
	public virtual void  Awake() 
	{
		// The first dimension must equal the number of elements, and row numbers used here must
		// match the ones read for the same element in PosicionarElementosEjeX.
		this.matriz_posiciones_finales_x = new float[19, 3];
		// Column i holds the starting x minus i screen widths. Example: with Screen.width 800 and
		// a starting x of 100, pages 0, 1 and 2 get 100, -700 and -1500. Screen.width is read now,
		// so these targets reflect the width at Awake time.
		for (int i = 0; i < 3; i++)
		{
			this.matriz_posiciones_finales_x[0, i] = this.fondo_panel.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[1, i] = this.fondo_boton_contratar.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[2, i] = this.fondo_precio.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			// Text elements are positioned through pixelOffset.x instead of pixelInset.x, but
			// share the same matrix and the same per-page step.
			this.matriz_posiciones_finales_x[3, i] = this.texto_boton_contratar.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[4, i] = this.texto_boton_precio.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[5, i] = this.texto_nombre.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[6, i] = this.icono_cara.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[7, i] = this.fondo_barra_habilidad_0.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[8, i] = this.fondo_barra_habilidad_1.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[9, i] = this.fondo_barra_habilidad_2.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[10, i] = this.barra_habilidad_0.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[11, i] = this.barra_habilidad_1.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[12, i] = this.barra_habilidad_2.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[13, i] = this.texto_habilidad_0.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[14, i] = this.texto_habilidad_1.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[15, i] = this.texto_habilidad_2.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[16, i] = this.texto_valor_habilidad_0.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[17, i] = this.texto_valor_habilidad_1.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
			this.matriz_posiciones_finales_x[18, i] = this.texto_valor_habilidad_2.guiText.pixelOffset.x - (UnityEngine.Screen.width * i);
		}
		// The vertical layout runs after the x snapshot and writes only y, so the recorded x
		// values stay valid; it runs once, so later changes to the panel's rect are not followed.
		this.PosicionarElementosEjeY();
	}
	/// <summary>
	/// Unity calls this after every Awake, so the matrix already holds the unshifted positions when
	/// the shift below is applied.
	/// </summary>
	public virtual void  Start() 
	{
		// With grupo_panel 0 this leaves every x where it is.
		this.PosicionInicial_X_Grupo_2_y_3();
	}
	/// <summary>
	/// Moves first and checks visibility second, so the enabled state always matches the panel x
	/// written in this same frame.
	/// </summary>
	public virtual void  Update() 
	{
		// Runs every frame even when the card has reached its target, nudging each x by an ever
		// smaller amount.
		this.PosicionarElementosEjeX();
		// Must follow the move, since it reads the panel background's x to decide whether the card
		// is on screen.
		this.MejorarRendimiento();
	}
	/// <summary>
	/// Places every element vertically from the panel background's rect, which itself is not moved.
	/// An element that reads another element's y must come after that element is placed: the button
	/// and name texts read fondo_boton_contratar after it moves, and the skill texts read their bar
	/// backgrounds after those move.
	/// </summary>
	public virtual void  PosicionarElementosEjeY() 
	{
		UnityEngine.Rect rec_fondo_boton_contratar = default( UnityEngine.Rect 
			);
		UnityEngine.Rect rec_fondo_precio = default( UnityEngine.Rect 
			);
		UnityEngine.Vector2 vec2_texto_boton_contratar = default( UnityEngine.Vector2 
			);
		UnityEngine.Vector2 vec2_texto_boton_precio = default( UnityEngine.Vector2 
			);
		UnityEngine.Vector2 vec2_texto_nombre = default( UnityEngine.Vector2 
			);
		UnityEngine.Rect rec_icono_cara = default( UnityEngine.Rect 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		UnityEngine.Rect rec_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		UnityEngine.Rect rec_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		UnityEngine.Rect rec_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_0 = default( UnityEngine.Vector2 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_1 = default( UnityEngine.Vector2 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_2 = default( UnityEngine.Vector2 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_0 = default( UnityEngine.Vector2 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_1 = default( UnityEngine.Vector2 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_2 = default( UnityEngine.Vector2 
			);
		// Rect and Vector2 are structs returned by value from pixelInset and pixelOffset, and C#
		// rejects assigning a field of such a returned value, so each one is copied, edited and
		// assigned back.
		rec_fondo_boton_contratar = this.fondo_boton_contratar.guiTexture.pixelInset;
		// The hire and price backgrounds both sit 5% of the panel height above the panel's own y;
		// a panel at y 50 with height 400 puts them at 70.
		rec_fondo_boton_contratar.y = this.fondo_panel.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.05f);
		this.fondo_boton_contratar.guiTexture.pixelInset = rec_fondo_boton_contratar
		;
		rec_fondo_precio = this.fondo_precio.guiTexture.pixelInset;
		rec_fondo_precio.y = this.fondo_panel.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.05f);
		this.fondo_precio.guiTexture.pixelInset = rec_fondo_precio;
		// Both button texts take the vertical middle of the hire button background, the price text
		// included; with that button at y 70 and height 40 the texts land at 90.
		vec2_texto_boton_contratar = this.texto_boton_contratar.guiText.pixelOffset;
		vec2_texto_boton_contratar.y = this.fondo_boton_contratar.guiTexture.pixelInset.y + (this.fondo_boton_contratar.guiTexture.pixelInset.height / 2);
		this.texto_boton_contratar.guiText.pixelOffset = vec2_texto_boton_contratar;
		vec2_texto_boton_precio = this.texto_boton_precio.guiText.pixelOffset;
		vec2_texto_boton_precio.y = this.fondo_boton_contratar.guiTexture.pixelInset.y + (this.fondo_boton_contratar.guiTexture.pixelInset.height / 2);
		this.texto_boton_precio.guiText.pixelOffset = vec2_texto_boton_precio;
		// The name text sits 1.9 button heights above the button's y; with y 70 and height 40 that
		// is 70 + 76 = 146.
		vec2_texto_nombre = this.texto_nombre.guiText.pixelOffset;
		vec2_texto_nombre.y = this.fondo_boton_contratar.guiTexture.pixelInset.y + (this.fondo_boton_contratar.guiTexture.pixelInset.height * 1.9f);
		this.texto_nombre.guiText.pixelOffset = vec2_texto_nombre;
		rec_icono_cara = this.icono_cara.guiTexture.pixelInset;
		// Aligns the icon's top with the panel's top, then lowers it by 2% of its own height.
		// Example: a panel at y 50 with height 400 and an icon of height 100 give 50 + 400 - 100 -
		// 2 = 348.
		rec_icono_cara.y = (this.fondo_panel.guiTexture.pixelInset.y + this.fondo_panel.guiTexture.pixelInset.height - this.icono_cara.guiTexture.pixelInset.height) - (this.icono_cara.guiTexture.pixelInset.height * 0.02f);
		this.icono_cara.guiTexture.pixelInset = rec_icono_cara;
		rec_fondo_barra_habilidad_0 = this.fondo_barra_habilidad_0.guiTexture.pixelInset;
		// Rows are measured from the panel's y in icon heights, with factors 1.25, 0.95 and 0.65
		// putting row 0 highest and spacing rows 0.3 icon heights apart. With a panel at y 50 and
		// an icon of height 100 the rows land at 175, 145 and 115.
		rec_fondo_barra_habilidad_0.y = this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 1.25f);
		this.fondo_barra_habilidad_0.guiTexture.pixelInset = rec_fondo_barra_habilidad_0;
		rec_fondo_barra_habilidad_1 = this.fondo_barra_habilidad_1.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_1.y = this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.95f);
		this.fondo_barra_habilidad_1.guiTexture.pixelInset = rec_fondo_barra_habilidad_1;
		rec_fondo_barra_habilidad_2 = this.fondo_barra_habilidad_2.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_2.y = this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.65f);
		this.fondo_barra_habilidad_2.guiTexture.pixelInset = rec_fondo_barra_habilidad_2;
		// Each bar reuses the y formula of its background so the pair stays aligned whatever the
		// icon height.
		rec_barra_habilidad_0 = this.barra_habilidad_0.guiTexture.pixelInset;
		rec_barra_habilidad_0.y = this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 1.25f);
		this.barra_habilidad_0.guiTexture.pixelInset = rec_barra_habilidad_0;
		rec_barra_habilidad_1 = this.barra_habilidad_1.guiTexture.pixelInset;
		rec_barra_habilidad_1.y = this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.95f);
		this.barra_habilidad_1.guiTexture.pixelInset = rec_barra_habilidad_1;
		rec_barra_habilidad_2 = this.barra_habilidad_2.guiTexture.pixelInset;
		rec_barra_habilidad_2.y = this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.65f);
		this.barra_habilidad_2.guiTexture.pixelInset = rec_barra_habilidad_2;
		// A label rises 12% of the panel height above its bar background, so row 0 at 175 with a
		// panel height of 400 gives 223; the background must already have moved above for this to
		// read its new y.
		vec2_texto_habilidad_0 = this.texto_habilidad_0.guiText.pixelOffset;
		vec2_texto_habilidad_0.y = this.fondo_barra_habilidad_0.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f);
		this.texto_habilidad_0.guiText.pixelOffset = vec2_texto_habilidad_0;
		vec2_texto_habilidad_1 = this.texto_habilidad_1.guiText.pixelOffset;
		vec2_texto_habilidad_1.y = this.fondo_barra_habilidad_1.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f);
		this.texto_habilidad_1.guiText.pixelOffset = vec2_texto_habilidad_1;
		vec2_texto_habilidad_2 = this.texto_habilidad_2.guiText.pixelOffset;
		vec2_texto_habilidad_2.y = this.fondo_barra_habilidad_2.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f);
		this.texto_habilidad_2.guiText.pixelOffset = vec2_texto_habilidad_2;
		// Value texts use the same formula as the label of their row, so label and value stay on
		// one line.
		vec2_texto_valor_habilidad_0 = this.texto_valor_habilidad_0.guiText.pixelOffset;
		vec2_texto_valor_habilidad_0.y = this.fondo_barra_habilidad_0.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f);
		this.texto_valor_habilidad_0.guiText.pixelOffset = vec2_texto_valor_habilidad_0;
		vec2_texto_valor_habilidad_1 = this.texto_valor_habilidad_1.guiText.pixelOffset;
		vec2_texto_valor_habilidad_1.y = this.fondo_barra_habilidad_1.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f);
		this.texto_valor_habilidad_1.guiText.pixelOffset = vec2_texto_valor_habilidad_1;
		vec2_texto_valor_habilidad_2 = this.texto_valor_habilidad_2.guiText.pixelOffset;
		vec2_texto_valor_habilidad_2.y = this.fondo_barra_habilidad_2.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f);
		this.texto_valor_habilidad_2.guiText.pixelOffset = vec2_texto_valor_habilidad_2;
	}
	/// <summary>
	/// Eases each of the 19 elements' x toward matriz_posiciones_finales_x[row, contador] plus
	/// grupo_panel screen widths. Every element moves from its own current x with the same t and
	/// the same page step, so elements that start equally displaced from their targets keep their
	/// relative spacing throughout the slide.
	/// </summary>
	public virtual void  PosicionarElementosEjeX() 
	{
		float pos_X_fondo_panel = default( float 
			);
		UnityEngine.Rect rec_fondo_panel = default( UnityEngine.Rect 
			);
		float pos_X_fondo_boton_contratar = default( float 
			);
		UnityEngine.Rect rec_fondo_boton_contratar = default( UnityEngine.Rect 
			);
		float pos_X_fondo_precio = default( float 
			);
		UnityEngine.Rect rec_fondo_precio = default( UnityEngine.Rect 
			);
		float pos_X_texto_boton_contratar = default( float 
			);
		UnityEngine.Vector2 vec2_texto_boton_contratar = default( UnityEngine.Vector2 
			);
		float pos_X_texto_boton_precio = default( float 
			);
		UnityEngine.Vector2 vec2_texto_boton_precio = default( UnityEngine.Vector2 
			);
		float pos_X_texto_nombre = default( float 
			);
		UnityEngine.Vector2 vec2_texto_nombre = default( UnityEngine.Vector2 
			);
		float pos_X_icono_cara = default( float 
			);
		UnityEngine.Rect rec_icono_cara = default( UnityEngine.Rect 
			);
		float pos_X_fondo_barra_habilidad_0 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		float pos_X_fondo_barra_habilidad_1 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		float pos_X_fondo_barra_habilidad_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		float pos_X_barra_habilidad_0 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		float pos_X_barra_habilidad_1 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		float pos_X_barra_habilidad_2 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		float pos_X_texto_habilidad_0 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_0 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_habilidad_1 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_1 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_habilidad_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_2 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_valor_habilidad_0 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_0 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_valor_habilidad_1 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_1 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_valor_habilidad_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_2 = default( UnityEngine.Vector2 
			);
		// Mathf.Lerp clamps t to 0..1, so a frame longer than half a second jumps straight to the
		// target; otherwise each frame removes the fraction t of the gap, which never quite
		// reaches zero. Example: x 900, target 100 and deltaTime 1/60 give t of about 0.033 and a
		// new x of about 873.
		pos_X_fondo_panel = UnityEngine.Mathf.Lerp(this.fondo_panel.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[0, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_fondo_panel = this.fondo_panel.guiTexture.pixelInset;
		rec_fondo_panel.x = pos_X_fondo_panel
		;
		// Without writing back the edited copy the component would keep its old rect and the panel
		// would never move.
		this.fondo_panel.guiTexture.pixelInset = rec_fondo_panel
		;
		pos_X_fondo_boton_contratar = UnityEngine.Mathf.Lerp(this.fondo_boton_contratar.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[1, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_fondo_boton_contratar = this.fondo_boton_contratar.guiTexture.pixelInset;
		rec_fondo_boton_contratar.x = pos_X_fondo_boton_contratar
		;
		this.fondo_boton_contratar.guiTexture.pixelInset = rec_fondo_boton_contratar
		;
		pos_X_fondo_precio = UnityEngine.Mathf.Lerp(this.fondo_precio.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[2, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_fondo_precio = this.fondo_precio.guiTexture.pixelInset;
		rec_fondo_precio.x = pos_X_fondo_precio
		;
		this.fondo_precio.guiTexture.pixelInset = rec_fondo_precio;
		// Texts ease through pixelOffset with the same formula; the row number must stay the one
		// Awake used for this element.
		pos_X_texto_boton_contratar = UnityEngine.Mathf.Lerp(this.texto_boton_contratar.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[3, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_boton_contratar = this.texto_boton_contratar.guiText.pixelOffset;
		vec2_texto_boton_contratar.x = pos_X_texto_boton_contratar
		;
		this.texto_boton_contratar.guiText.pixelOffset = vec2_texto_boton_contratar;
		pos_X_texto_boton_precio = UnityEngine.Mathf.Lerp(this.texto_boton_precio.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[4, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_boton_precio = this.texto_boton_precio.guiText.pixelOffset;
		vec2_texto_boton_precio.x = pos_X_texto_boton_precio
		;
		this.texto_boton_precio.guiText.pixelOffset = vec2_texto_boton_precio;
		pos_X_texto_nombre = UnityEngine.Mathf.Lerp(this.texto_nombre.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[5, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_nombre = this.texto_nombre.guiText.pixelOffset;
		vec2_texto_nombre.x = pos_X_texto_nombre
		;
		this.texto_nombre.guiText.pixelOffset = vec2_texto_nombre;
		pos_X_icono_cara = UnityEngine.Mathf.Lerp(this.icono_cara.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[6, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_icono_cara = this.icono_cara.guiTexture.pixelInset;
		rec_icono_cara.x = pos_X_icono_cara
		;
		this.icono_cara.guiTexture.pixelInset = rec_icono_cara;
		pos_X_fondo_barra_habilidad_0 = UnityEngine.Mathf.Lerp(this.fondo_barra_habilidad_0.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[7, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_fondo_barra_habilidad_0 = this.fondo_barra_habilidad_0.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_0.x = pos_X_fondo_barra_habilidad_0
		;
		this.fondo_barra_habilidad_0.guiTexture.pixelInset = rec_fondo_barra_habilidad_0;
		pos_X_fondo_barra_habilidad_1 = UnityEngine.Mathf.Lerp(this.fondo_barra_habilidad_1.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[8, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_fondo_barra_habilidad_1 = this.fondo_barra_habilidad_1.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_1.x = pos_X_fondo_barra_habilidad_1
		;
		this.fondo_barra_habilidad_1.guiTexture.pixelInset = rec_fondo_barra_habilidad_1;
		pos_X_fondo_barra_habilidad_2 = UnityEngine.Mathf.Lerp(this.fondo_barra_habilidad_2.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[9, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_fondo_barra_habilidad_2 = this.fondo_barra_habilidad_2.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_2.x = pos_X_fondo_barra_habilidad_2
		;
		this.fondo_barra_habilidad_2.guiTexture.pixelInset = rec_fondo_barra_habilidad_2;
		pos_X_barra_habilidad_0 = UnityEngine.Mathf.Lerp(this.barra_habilidad_0.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[10, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_barra_habilidad_0 = this.barra_habilidad_0.guiTexture.pixelInset;
		rec_barra_habilidad_0.x = pos_X_barra_habilidad_0
		;
		this.barra_habilidad_0.guiTexture.pixelInset = rec_barra_habilidad_0;
		pos_X_barra_habilidad_1 = UnityEngine.Mathf.Lerp(this.barra_habilidad_1.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[11, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_barra_habilidad_1 = this.barra_habilidad_1.guiTexture.pixelInset;
		rec_barra_habilidad_1.x = pos_X_barra_habilidad_1
		;
		this.barra_habilidad_1.guiTexture.pixelInset = rec_barra_habilidad_1;
		pos_X_barra_habilidad_2 = UnityEngine.Mathf.Lerp(this.barra_habilidad_2.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[12, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_barra_habilidad_2 = this.barra_habilidad_2.guiTexture.pixelInset;
		rec_barra_habilidad_2.x = pos_X_barra_habilidad_2
		;
		this.barra_habilidad_2.guiTexture.pixelInset = rec_barra_habilidad_2;
		pos_X_texto_habilidad_0 = UnityEngine.Mathf.Lerp(this.texto_habilidad_0.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[13, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_habilidad_0 = this.texto_habilidad_0.guiText.pixelOffset;
		vec2_texto_habilidad_0.x = pos_X_texto_habilidad_0
		;
		this.texto_habilidad_0.guiText.pixelOffset = vec2_texto_habilidad_0;
		pos_X_texto_habilidad_1 = UnityEngine.Mathf.Lerp(this.texto_habilidad_1.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[14, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_habilidad_1 = this.texto_habilidad_1.guiText.pixelOffset;
		vec2_texto_habilidad_1.x = pos_X_texto_habilidad_1;
		this.texto_habilidad_1.guiText.pixelOffset = vec2_texto_habilidad_1;
		pos_X_texto_habilidad_2 = UnityEngine.Mathf.Lerp(this.texto_habilidad_2.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[15, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_habilidad_2 = this.texto_habilidad_2.guiText.pixelOffset;
		vec2_texto_habilidad_2.x = pos_X_texto_habilidad_2
		;
		this.texto_habilidad_2.guiText.pixelOffset = vec2_texto_habilidad_2;
		pos_X_texto_valor_habilidad_0 = UnityEngine.Mathf.Lerp(this.texto_valor_habilidad_0.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[16, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_valor_habilidad_0 = this.texto_valor_habilidad_0.guiText.pixelOffset;
		vec2_texto_valor_habilidad_0.x = pos_X_texto_valor_habilidad_0
		;
		this.texto_valor_habilidad_0.guiText.pixelOffset = vec2_texto_valor_habilidad_0;
		pos_X_texto_valor_habilidad_1 = UnityEngine.Mathf.Lerp(this.texto_valor_habilidad_1.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[17, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_valor_habilidad_1 = this.texto_valor_habilidad_1.guiText.pixelOffset;
		vec2_texto_valor_habilidad_1.x = pos_X_texto_valor_habilidad_1
		;
		this.texto_valor_habilidad_1.guiText.pixelOffset = vec2_texto_valor_habilidad_1;
		// Row 18 is the last matrix row; a new element needs a row in Awake, a block here, a shift
		// in PosicionInicial_X_Grupo_2_y_3 and entries in MejorarRendimiento.
		pos_X_texto_valor_habilidad_2 = UnityEngine.Mathf.Lerp(this.texto_valor_habilidad_2.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[18, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_valor_habilidad_2 = this.texto_valor_habilidad_2.guiText.pixelOffset;
		vec2_texto_valor_habilidad_2.x = pos_X_texto_valor_habilidad_2
		;
		this.texto_valor_habilidad_2.guiText.pixelOffset = vec2_texto_valor_habilidad_2;
	}
	/// <summary>
	/// Shifts each element right by grupo_panel screen widths from its current x, so calling it a
	/// second time would shift the card again. With Screen.width 800, grupo_panel 1 and a starting
	/// x of 100 an element moves to 900, which is exactly its page 0 target, so at contador 0 the
	/// card stays there.
	/// </summary>
	public virtual void  PosicionInicial_X_Grupo_2_y_3() 
	{
		float pos_X_fondo_panel_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_panel = default( UnityEngine.Rect 
			);
		float pos_X_fondo_boton_contratar_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_boton_contratar = default( UnityEngine.Rect 
			);
		float pos_X_fondo_precio_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_precio = default( UnityEngine.Rect 
			);
		float pos_X_texto_boton_contratar_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_boton_contratar = default( UnityEngine.Vector2 
			);
		float pos_X_texto_boton_precio_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_boton_precio = default( UnityEngine.Vector2 
			);
		float pos_X_texto_nombre_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_nombre = default( UnityEngine.Vector2 
			);
		float pos_X_icono_cara_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_icono_cara = default( UnityEngine.Rect 
			);
		float pos_X_fondo_barra_habilidad_0_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		float pos_X_fondo_barra_habilidad_1_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		float pos_X_fondo_barra_habilidad_2_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		float pos_X_barra_habilidad_0_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		float pos_X_barra_habilidad_1_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		float pos_X_barra_habilidad_2_grupo_2 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		float pos_X_texto_habilidad_0_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_0 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_habilidad_1_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_1 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_habilidad_2_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_2 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_valor_habilidad_0_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_0 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_valor_habilidad_1_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_1 = default( UnityEngine.Vector2 
			);
		float pos_X_texto_valor_habilidad_2_grupo_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_2 = default( UnityEngine.Vector2 
			);
		// The offset added here equals the one Update adds to each target, which is what keeps
		// page 0 at rest after this shift.
		pos_X_fondo_panel_grupo_2 = this.fondo_panel.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_fondo_panel = this.fondo_panel.guiTexture.pixelInset;
		rec_fondo_panel.x = pos_X_fondo_panel_grupo_2
		;
		this.fondo_panel.guiTexture.pixelInset = rec_fondo_panel
		;
		pos_X_fondo_boton_contratar_grupo_2 = this.fondo_boton_contratar.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_fondo_boton_contratar = this.fondo_boton_contratar.guiTexture.pixelInset;
		rec_fondo_boton_contratar.x = pos_X_fondo_boton_contratar_grupo_2
		;
		this.fondo_boton_contratar.guiTexture.pixelInset = rec_fondo_boton_contratar
		;
		pos_X_fondo_precio_grupo_2 = this.fondo_precio.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_fondo_precio = this.fondo_precio.guiTexture.pixelInset;
		rec_fondo_precio.x = pos_X_fondo_precio_grupo_2
		;
		this.fondo_precio.guiTexture.pixelInset = rec_fondo_precio;
		// Text elements shift through pixelOffset by the same amount as the textures, so the card
		// keeps its layout.
		pos_X_texto_boton_contratar_grupo_2 = this.texto_boton_contratar.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_boton_contratar = this.texto_boton_contratar.guiText.pixelOffset;
		vec2_texto_boton_contratar.x = pos_X_texto_boton_contratar_grupo_2
		;
		this.texto_boton_contratar.guiText.pixelOffset = vec2_texto_boton_contratar;
		pos_X_texto_boton_precio_grupo_2 = this.texto_boton_precio.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_boton_precio = this.texto_boton_precio.guiText.pixelOffset;
		vec2_texto_boton_precio.x = pos_X_texto_boton_precio_grupo_2
		;
		this.texto_boton_precio.guiText.pixelOffset = vec2_texto_boton_precio;
		pos_X_texto_nombre_grupo_2 = this.texto_nombre.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_nombre = this.texto_nombre.guiText.pixelOffset;
		vec2_texto_nombre.x = pos_X_texto_nombre_grupo_2
		;
		this.texto_nombre.guiText.pixelOffset = vec2_texto_nombre;
		pos_X_icono_cara_grupo_2 = this.icono_cara.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_icono_cara = this.icono_cara.guiTexture.pixelInset;
		rec_icono_cara.x = pos_X_icono_cara_grupo_2
		;
		this.icono_cara.guiTexture.pixelInset = rec_icono_cara;
		pos_X_fondo_barra_habilidad_0_grupo_2 = this.fondo_barra_habilidad_0.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_fondo_barra_habilidad_0 = this.fondo_barra_habilidad_0.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_0.x = pos_X_fondo_barra_habilidad_0_grupo_2
		;
		this.fondo_barra_habilidad_0.guiTexture.pixelInset = rec_fondo_barra_habilidad_0;
		pos_X_fondo_barra_habilidad_1_grupo_2 = this.fondo_barra_habilidad_1.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_fondo_barra_habilidad_1 = this.fondo_barra_habilidad_1.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_1.x = pos_X_fondo_barra_habilidad_1_grupo_2
		;
		this.fondo_barra_habilidad_1.guiTexture.pixelInset = rec_fondo_barra_habilidad_1;
		pos_X_fondo_barra_habilidad_2_grupo_2 = this.fondo_barra_habilidad_2.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_fondo_barra_habilidad_2 = this.fondo_barra_habilidad_2.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_2.x = pos_X_fondo_barra_habilidad_2_grupo_2
		;
		this.fondo_barra_habilidad_2.guiTexture.pixelInset = rec_fondo_barra_habilidad_2;
		pos_X_barra_habilidad_0_grupo_2 = this.barra_habilidad_0.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_barra_habilidad_0 = this.barra_habilidad_0.guiTexture.pixelInset;
		rec_barra_habilidad_0.x = pos_X_barra_habilidad_0_grupo_2
		;
		this.barra_habilidad_0.guiTexture.pixelInset = rec_barra_habilidad_0;
		pos_X_barra_habilidad_1_grupo_2 = this.barra_habilidad_1.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_barra_habilidad_1 = this.barra_habilidad_1.guiTexture.pixelInset;
		rec_barra_habilidad_1.x = pos_X_barra_habilidad_1_grupo_2
		;
		this.barra_habilidad_1.guiTexture.pixelInset = rec_barra_habilidad_1;
		pos_X_barra_habilidad_2_grupo_2 = this.barra_habilidad_2.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel);
		rec_barra_habilidad_2 = this.barra_habilidad_2.guiTexture.pixelInset;
		rec_barra_habilidad_2.x = pos_X_barra_habilidad_2_grupo_2
		;
		this.barra_habilidad_2.guiTexture.pixelInset = rec_barra_habilidad_2;
		pos_X_texto_habilidad_0_grupo_2 = this.texto_habilidad_0.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_habilidad_0 = this.texto_habilidad_0.guiText.pixelOffset;
		vec2_texto_habilidad_0.x = pos_X_texto_habilidad_0_grupo_2
		;
		this.texto_habilidad_0.guiText.pixelOffset = vec2_texto_habilidad_0;
		pos_X_texto_habilidad_1_grupo_2 = this.texto_habilidad_1.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_habilidad_1 = this.texto_habilidad_1.guiText.pixelOffset;
		vec2_texto_habilidad_1.x = pos_X_texto_habilidad_1_grupo_2;
		this.texto_habilidad_1.guiText.pixelOffset = vec2_texto_habilidad_1;
		pos_X_texto_habilidad_2_grupo_2 = this.texto_habilidad_2.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_habilidad_2 = this.texto_habilidad_2.guiText.pixelOffset;
		vec2_texto_habilidad_2.x = pos_X_texto_habilidad_2_grupo_2
		;
		this.texto_habilidad_2.guiText.pixelOffset = vec2_texto_habilidad_2;
		pos_X_texto_valor_habilidad_0_grupo_2 = this.texto_valor_habilidad_0.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_valor_habilidad_0 = this.texto_valor_habilidad_0.guiText.pixelOffset;
		vec2_texto_valor_habilidad_0.x = pos_X_texto_valor_habilidad_0_grupo_2
		;
		this.texto_valor_habilidad_0.guiText.pixelOffset = vec2_texto_valor_habilidad_0;
		pos_X_texto_valor_habilidad_1_grupo_2 = this.texto_valor_habilidad_1.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_valor_habilidad_1 = this.texto_valor_habilidad_1.guiText.pixelOffset;
		vec2_texto_valor_habilidad_1.x = pos_X_texto_valor_habilidad_1_grupo_2
		;
		this.texto_valor_habilidad_1.guiText.pixelOffset = vec2_texto_valor_habilidad_1;
		pos_X_texto_valor_habilidad_2_grupo_2 = this.texto_valor_habilidad_2.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel);
		vec2_texto_valor_habilidad_2 = this.texto_valor_habilidad_2.guiText.pixelOffset;
		vec2_texto_valor_habilidad_2.x = pos_X_texto_valor_habilidad_2_grupo_2
		;
		this.texto_valor_habilidad_2.guiText.pixelOffset = vec2_texto_valor_habilidad_2;
	}
	/// <summary>
	/// Shows or hides the whole card based only on where the panel background is, treating that
	/// rect as the bound for every other element.
	/// </summary>
	public virtual void  MejorarRendimiento() 
	{
		// Hides when the panel's x is past the screen's width or more than its own width left of
		// zero; the negated >= also treats a NaN x as off-screen. Example: with Screen.width 800
		// and a panel width of 300, x 801 or -301 hides, while x 800 or -300 stays shown.
		if (this.fondo_panel.guiTexture.pixelInset.x > UnityEngine.Screen.width || !(this.fondo_panel.guiTexture.pixelInset.x >= -this.fondo_panel.guiTexture.pixelInset.width))
		{
			// All 19 elements are disabled on every frame the card is off-screen, not only when it
			// first leaves.
			this.fondo_panel.guiTexture.enabled = false;
			this.fondo_boton_contratar.guiTexture.enabled = false;
			this.fondo_precio.guiTexture.enabled = false;
			this.texto_boton_contratar.guiText.enabled = false;
			this.texto_boton_precio.guiText.enabled = false;
			this.texto_nombre.guiText.enabled = false;
			this.icono_cara.guiTexture.enabled = false;
			this.fondo_barra_habilidad_0.guiTexture.enabled = false;
			this.fondo_barra_habilidad_1.guiTexture.enabled = false;
			this.fondo_barra_habilidad_2.guiTexture.enabled = false;
			this.barra_habilidad_0.guiTexture.enabled = false;
			this.barra_habilidad_1.guiTexture.enabled = false;
			this.barra_habilidad_2.guiTexture.enabled = false;
			this.texto_habilidad_0.guiText.enabled = false;
			this.texto_habilidad_1.guiText.enabled = false;
			this.texto_habilidad_2.guiText.enabled = false;
			this.texto_valor_habilidad_0.guiText.enabled = false;
			this.texto_valor_habilidad_1.guiText.enabled = false;
			this.texto_valor_habilidad_2.guiText.enabled = false;
		}
		else
		{
			// Re-enabling is keyed on the panel background's own flag, so it runs once each time
			// the card comes back; an element switched off elsewhere while the panel stays enabled
			// is not turned back on here.
			if ( ! this.fondo_panel.guiTexture.enabled)
			{
				// Turns back on the same 19 elements that the branch above disables.
				this.fondo_panel.guiTexture.enabled = true;
				this.fondo_boton_contratar.guiTexture.enabled = true;
				this.fondo_precio.guiTexture.enabled = true;
				this.texto_boton_contratar.guiText.enabled = true;
				this.texto_boton_precio.guiText.enabled = true;
				this.texto_nombre.guiText.enabled = true;
				this.icono_cara.guiTexture.enabled = true;
				this.fondo_barra_habilidad_0.guiTexture.enabled = true;
				this.fondo_barra_habilidad_1.guiTexture.enabled = true;
				this.fondo_barra_habilidad_2.guiTexture.enabled = true;
				this.barra_habilidad_0.guiTexture.enabled = true;
				this.barra_habilidad_1.guiTexture.enabled = true;
				this.barra_habilidad_2.guiTexture.enabled = true;
				this.texto_habilidad_0.guiText.enabled = true;
				this.texto_habilidad_1.guiText.enabled = true;
				this.texto_habilidad_2.guiText.enabled = true;
				this.texto_valor_habilidad_0.guiText.enabled = true;
				this.texto_valor_habilidad_1.guiText.enabled = true;
				this.texto_valor_habilidad_2.guiText.enabled = true;
			}
		}
	}
	public virtual void  Main() 
	{
	}
};
