using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class PosicionadorPanelCarrouselContratacion : UnityEngine.MonoBehaviour
{
	// Declaración de variables y Constructor
	public UnityEngine.GUITexture fondo_panel;

	public UnityEngine.GUITexture fondo_boton_contratar;

	public UnityEngine.GUITexture fondo_precio;

	public UnityEngine.GUITexture icono_cara;

	public UnityEngine.GUITexture fondo_barra_habilidad_0;

	public UnityEngine.GUITexture fondo_barra_habilidad_1;

	public UnityEngine.GUITexture fondo_barra_habilidad_2;

	public UnityEngine.GUITexture barra_habilidad_0;

	public UnityEngine.GUITexture barra_habilidad_1;

	public UnityEngine.GUITexture barra_habilidad_2;

	public UnityEngine.GUIText texto_habilidad_0;

	public UnityEngine.GUIText texto_habilidad_1;

	public UnityEngine.GUIText texto_habilidad_2;

	public UnityEngine.GUIText texto_valor_habilidad_0;

	public UnityEngine.GUIText texto_valor_habilidad_1;

	public UnityEngine.GUIText texto_valor_habilidad_2;

	public UnityEngine.GUIText texto_boton_contratar;

	public UnityEngine.GUIText texto_boton_precio;

	public UnityEngine.GUIText texto_nombre;

	private int contador;

	private float smooth;

	private float[,] matriz_posiciones_finales_x;

	public int grupo_panel;

	public PosicionadorPanelCarrouselContratacion() 
	{
        this.smooth = 0f;
		this.smooth = 2;
	}
	public virtual void  SetContador( int  c ) 
	{
        this.contador = 0;
		this.contador = c;
	}
	public virtual void  Awake() 
	{
        this.matriz_posiciones_finales_x = null;
		this.matriz_posiciones_finales_x = (float[,])System.Array.CreateInstance( typeof( float ), new int[]{19, 3});
		int i = default( int );
		for (i = 0; (i < 3); i++)
		{
			this.matriz_posiciones_finales_x[0, i] = ((float)((this.fondo_panel.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[1, i] = ((float)((this.fondo_boton_contratar.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[2, i] = ((float)((this.fondo_precio.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[3, i] = ((float)((this.texto_boton_contratar.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[4, i] = ((float)((this.texto_boton_precio.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[5, i] = ((float)((this.texto_nombre.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[6, i] = ((float)((this.icono_cara.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[7, i] = ((float)((this.fondo_barra_habilidad_0.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[8, i] = ((float)((this.fondo_barra_habilidad_1.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[9, i] = ((float)((this.fondo_barra_habilidad_2.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[10, i] = ((float)((this.barra_habilidad_0.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[11, i] = ((float)((this.barra_habilidad_1.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[12, i] = ((float)((this.barra_habilidad_2.guiTexture.pixelInset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[13, i] = ((float)((this.texto_habilidad_0.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[14, i] = ((float)((this.texto_habilidad_1.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[15, i] = ((float)((this.texto_habilidad_2.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[16, i] = ((float)((this.texto_valor_habilidad_0.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[17, i] = ((float)((this.texto_valor_habilidad_1.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
			this.matriz_posiciones_finales_x[18, i] = ((float)((this.texto_valor_habilidad_2.guiText.pixelOffset.x - (UnityEngine.Screen.width * i))));
		}
		this.PosicionarElementosEjeY();
	}
	public virtual void  Start() 
	{
		this.PosicionInicial_X_Grupo_2_y_3();
	}
	public virtual void  Update() 
	{
		this.PosicionarElementosEjeX();
		this.MejorarRendimiento();
	}
	public virtual void  PosicionarElementosEjeY() 
	{
		float y_fondo_panel = default( float 
			);
		UnityEngine.Rect rec_fondo_boton_contratar = default( UnityEngine.Rect 
			);
		float y_fondo_boton_contratar = default( float 
			);
		UnityEngine.Rect rec_fondo_precio = default( UnityEngine.Rect 
			);
		float y_fondo_precio = default( float 
			);
		float y_texto_boton_contratar = default( float 
			);
		UnityEngine.Vector2 vec2_texto_boton_contratar = default( UnityEngine.Vector2 
			);
		float y_texto_boton_precio = default( float 
			);
		UnityEngine.Vector2 vec2_texto_boton_precio = default( UnityEngine.Vector2 
			);
		float y_texto_nombre = default( float 
			);
		UnityEngine.Vector2 vec2_texto_nombre = default( UnityEngine.Vector2 
			);
		float y_icono_cara = default( float 
			);
		UnityEngine.Rect rec_icono_cara = default( UnityEngine.Rect 
			);
		float y_fondo_barra_habilidad_0 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		float y_fondo_barra_habilidad_1 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		float y_fondo_barra_habilidad_2 = default( float 
			);
		UnityEngine.Rect rec_fondo_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		float y_barra_habilidad_0 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_0 = default( UnityEngine.Rect 
			);
		float y_barra_habilidad_1 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_1 = default( UnityEngine.Rect 
			);
		float y_barra_habilidad_2 = default( float 
			);
		UnityEngine.Rect rec_barra_habilidad_2 = default( UnityEngine.Rect 
			);
		float y_texto_habilidad_0 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_0 = default( UnityEngine.Vector2 
			);
		float y_texto_habilidad_1 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_1 = default( UnityEngine.Vector2 
			);
		float y_texto_habilidad_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_habilidad_2 = default( UnityEngine.Vector2 
			);
		float y_texto_valor_habilidad_0 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_0 = default( UnityEngine.Vector2 
			);
		float y_texto_valor_habilidad_1 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_1 = default( UnityEngine.Vector2 
			);
		float y_texto_valor_habilidad_2 = default( float 
			);
		UnityEngine.Vector2 vec2_texto_valor_habilidad_2 = default( UnityEngine.Vector2 
			);
		y_fondo_panel = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.05f)));
		rec_fondo_boton_contratar = this.fondo_boton_contratar.guiTexture.pixelInset;
		rec_fondo_boton_contratar.y = ((float)(y_fondo_boton_contratar = y_fondo_panel))
		;
		this.fondo_boton_contratar.guiTexture.pixelInset = rec_fondo_boton_contratar
		;
		y_fondo_boton_contratar = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.05f)));
		rec_fondo_precio = this.fondo_precio.guiTexture.pixelInset;
		rec_fondo_precio.y = ((float)(y_fondo_precio = y_fondo_boton_contratar))
		;
		this.fondo_precio.guiTexture.pixelInset = rec_fondo_precio;
		y_fondo_precio = ((float)(this.fondo_boton_contratar.guiTexture.pixelInset.y + (this.fondo_boton_contratar.guiTexture.pixelInset.height / 2)));
		vec2_texto_boton_contratar = this.texto_boton_contratar.guiText.pixelOffset;
		vec2_texto_boton_contratar.y = ((float)(y_texto_boton_contratar = y_fondo_precio))
		;
		this.texto_boton_contratar.guiText.pixelOffset = vec2_texto_boton_contratar;
		y_texto_boton_contratar = ((float)(this.fondo_boton_contratar.guiTexture.pixelInset.y + (this.fondo_boton_contratar.guiTexture.pixelInset.height / 2)));
		vec2_texto_boton_precio = this.texto_boton_precio.guiText.pixelOffset;
		vec2_texto_boton_precio.y = ((float)(y_texto_boton_precio = y_texto_boton_contratar))
		;
		this.texto_boton_precio.guiText.pixelOffset = vec2_texto_boton_precio;
		y_texto_boton_precio = ((float)(this.fondo_boton_contratar.guiTexture.pixelInset.y + (this.fondo_boton_contratar.guiTexture.pixelInset.height * 1.9f)));
		vec2_texto_nombre = this.texto_nombre.guiText.pixelOffset;
		vec2_texto_nombre.y = ((float)(y_texto_nombre = y_texto_boton_precio))
		;
		this.texto_nombre.guiText.pixelOffset = vec2_texto_nombre;
		y_texto_nombre = ((float)((this.fondo_panel.guiTexture.pixelInset.y + this.fondo_panel.guiTexture.pixelInset.height - this.icono_cara.guiTexture.pixelInset.height) - (this.icono_cara.guiTexture.pixelInset.height * 0.02f)));
		rec_icono_cara = this.icono_cara.guiTexture.pixelInset;
		rec_icono_cara.y = ((float)(y_icono_cara = y_texto_nombre))
		;
		this.icono_cara.guiTexture.pixelInset = rec_icono_cara;
		y_icono_cara = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 1.25f)));
		rec_fondo_barra_habilidad_0 = this.fondo_barra_habilidad_0.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_0.y = ((float)(y_fondo_barra_habilidad_0 = y_icono_cara))
		;
		this.fondo_barra_habilidad_0.guiTexture.pixelInset = rec_fondo_barra_habilidad_0;
		y_fondo_barra_habilidad_0 = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.95f)));
		rec_fondo_barra_habilidad_1 = this.fondo_barra_habilidad_1.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_1.y = ((float)(y_fondo_barra_habilidad_1 = y_fondo_barra_habilidad_0))
		;
		this.fondo_barra_habilidad_1.guiTexture.pixelInset = rec_fondo_barra_habilidad_1;
		y_fondo_barra_habilidad_1 = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.65f)));
		rec_fondo_barra_habilidad_2 = this.fondo_barra_habilidad_2.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_2.y = ((float)(y_fondo_barra_habilidad_2 = y_fondo_barra_habilidad_1))
		;
		this.fondo_barra_habilidad_2.guiTexture.pixelInset = rec_fondo_barra_habilidad_2;
		y_fondo_barra_habilidad_2 = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 1.25f)));
		rec_barra_habilidad_0 = this.barra_habilidad_0.guiTexture.pixelInset;
		rec_barra_habilidad_0.y = ((float)(y_barra_habilidad_0 = y_fondo_barra_habilidad_2))
		;
		this.barra_habilidad_0.guiTexture.pixelInset = rec_barra_habilidad_0;
		y_barra_habilidad_0 = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.95f)));
		rec_barra_habilidad_1 = this.barra_habilidad_1.guiTexture.pixelInset;
		rec_barra_habilidad_1.y = ((float)(y_barra_habilidad_1 = y_barra_habilidad_0))
		;
		this.barra_habilidad_1.guiTexture.pixelInset = rec_barra_habilidad_1;
		y_barra_habilidad_1 = ((float)(this.fondo_panel.guiTexture.pixelInset.y + (this.icono_cara.guiTexture.pixelInset.height * 0.65f)));
		rec_barra_habilidad_2 = this.barra_habilidad_2.guiTexture.pixelInset;
		rec_barra_habilidad_2.y = ((float)(y_barra_habilidad_2 = y_barra_habilidad_1))
		;
		this.barra_habilidad_2.guiTexture.pixelInset = rec_barra_habilidad_2;
		y_barra_habilidad_2 = ((float)(this.fondo_barra_habilidad_0.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f)));
		vec2_texto_habilidad_0 = this.texto_habilidad_0.guiText.pixelOffset;
		vec2_texto_habilidad_0.y = ((float)(y_texto_habilidad_0 = y_barra_habilidad_2))
		;
		this.texto_habilidad_0.guiText.pixelOffset = vec2_texto_habilidad_0;
		y_texto_habilidad_0 = ((float)(this.fondo_barra_habilidad_1.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f)));
		vec2_texto_habilidad_1 = this.texto_habilidad_1.guiText.pixelOffset;
		vec2_texto_habilidad_1.y = ((float)(y_texto_habilidad_1 = y_texto_habilidad_0))
		;
		this.texto_habilidad_1.guiText.pixelOffset = vec2_texto_habilidad_1;
		y_texto_habilidad_1 = ((float)(this.fondo_barra_habilidad_2.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f)));
		vec2_texto_habilidad_2 = this.texto_habilidad_2.guiText.pixelOffset;
		vec2_texto_habilidad_2.y = ((float)(y_texto_habilidad_2 = y_texto_habilidad_1))
		;
		this.texto_habilidad_2.guiText.pixelOffset = vec2_texto_habilidad_2;
		y_texto_habilidad_2 = ((float)(this.fondo_barra_habilidad_0.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f)));
		vec2_texto_valor_habilidad_0 = this.texto_valor_habilidad_0.guiText.pixelOffset;
		vec2_texto_valor_habilidad_0.y = ((float)(y_texto_valor_habilidad_0 = y_texto_habilidad_2))
		;
		this.texto_valor_habilidad_0.guiText.pixelOffset = vec2_texto_valor_habilidad_0;
		y_texto_valor_habilidad_0 = ((float)(this.fondo_barra_habilidad_1.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f)));
		vec2_texto_valor_habilidad_1 = this.texto_valor_habilidad_1.guiText.pixelOffset;
		vec2_texto_valor_habilidad_1.y = ((float)(y_texto_valor_habilidad_1 = y_texto_valor_habilidad_0))
		;
		this.texto_valor_habilidad_1.guiText.pixelOffset = vec2_texto_valor_habilidad_1;
		y_texto_valor_habilidad_1 = ((float)(this.fondo_barra_habilidad_2.guiTexture.pixelInset.y + (this.fondo_panel.guiTexture.pixelInset.height * 0.12f)));
		vec2_texto_valor_habilidad_2 = this.texto_valor_habilidad_2.guiText.pixelOffset;
		vec2_texto_valor_habilidad_2.y = y_texto_valor_habilidad_2 = y_texto_valor_habilidad_1
			;
		this.texto_valor_habilidad_2.guiText.pixelOffset = vec2_texto_valor_habilidad_2;
	}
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
		pos_X_fondo_panel = UnityEngine.Mathf.Lerp(this.fondo_panel.guiTexture.pixelInset.x, this.matriz_posiciones_finales_x[0, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		rec_fondo_panel = this.fondo_panel.guiTexture.pixelInset;
		rec_fondo_panel.x = pos_X_fondo_panel
		;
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
		pos_X_texto_valor_habilidad_2 = UnityEngine.Mathf.Lerp(this.texto_valor_habilidad_2.guiText.pixelOffset.x, this.matriz_posiciones_finales_x[18, this.contador] + (UnityEngine.Screen.width * this.grupo_panel), this.smooth * UnityEngine.Time.deltaTime);
		vec2_texto_valor_habilidad_2 = this.texto_valor_habilidad_2.guiText.pixelOffset;
		vec2_texto_valor_habilidad_2.x = pos_X_texto_valor_habilidad_2
		;
		this.texto_valor_habilidad_2.guiText.pixelOffset = vec2_texto_valor_habilidad_2;
	}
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
		pos_X_fondo_panel_grupo_2 = ((float)(this.fondo_panel.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_fondo_panel = this.fondo_panel.guiTexture.pixelInset;
		rec_fondo_panel.x = pos_X_fondo_panel_grupo_2
		;
		this.fondo_panel.guiTexture.pixelInset = rec_fondo_panel
		;
		pos_X_fondo_boton_contratar_grupo_2 = ((float)(this.fondo_boton_contratar.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_fondo_boton_contratar = this.fondo_boton_contratar.guiTexture.pixelInset;
		rec_fondo_boton_contratar.x = pos_X_fondo_boton_contratar_grupo_2
		;
		this.fondo_boton_contratar.guiTexture.pixelInset = rec_fondo_boton_contratar
		;
		pos_X_fondo_precio_grupo_2 = ((float)(this.fondo_precio.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_fondo_precio = this.fondo_precio.guiTexture.pixelInset;
		rec_fondo_precio.x = pos_X_fondo_precio_grupo_2
		;
		this.fondo_precio.guiTexture.pixelInset = rec_fondo_precio;
		pos_X_texto_boton_contratar_grupo_2 = ((float)(this.texto_boton_contratar.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_boton_contratar = this.texto_boton_contratar.guiText.pixelOffset;
		vec2_texto_boton_contratar.x = pos_X_texto_boton_contratar_grupo_2
		;
		this.texto_boton_contratar.guiText.pixelOffset = vec2_texto_boton_contratar;
		pos_X_texto_boton_precio_grupo_2 = ((float)(this.texto_boton_precio.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_boton_precio = this.texto_boton_precio.guiText.pixelOffset;
		vec2_texto_boton_precio.x = pos_X_texto_boton_precio_grupo_2
		;
		this.texto_boton_precio.guiText.pixelOffset = vec2_texto_boton_precio;
		pos_X_texto_nombre_grupo_2 = ((float)(this.texto_nombre.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_nombre = this.texto_nombre.guiText.pixelOffset;
		vec2_texto_nombre.x = pos_X_texto_nombre_grupo_2
		;
		this.texto_nombre.guiText.pixelOffset = vec2_texto_nombre;
		pos_X_icono_cara_grupo_2 = ((float)(this.icono_cara.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_icono_cara = this.icono_cara.guiTexture.pixelInset;
		rec_icono_cara.x = pos_X_icono_cara_grupo_2
		;
		this.icono_cara.guiTexture.pixelInset = rec_icono_cara;
		pos_X_fondo_barra_habilidad_0_grupo_2 = ((float)(this.fondo_barra_habilidad_0.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_fondo_barra_habilidad_0 = this.fondo_barra_habilidad_0.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_0.x = pos_X_fondo_barra_habilidad_0_grupo_2
		;
		this.fondo_barra_habilidad_0.guiTexture.pixelInset = rec_fondo_barra_habilidad_0;
		pos_X_fondo_barra_habilidad_1_grupo_2 = ((float)(this.fondo_barra_habilidad_1.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_fondo_barra_habilidad_1 = this.fondo_barra_habilidad_1.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_1.x = pos_X_fondo_barra_habilidad_1_grupo_2
		;
		this.fondo_barra_habilidad_1.guiTexture.pixelInset = rec_fondo_barra_habilidad_1;
		pos_X_fondo_barra_habilidad_2_grupo_2 = ((float)(this.fondo_barra_habilidad_2.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_fondo_barra_habilidad_2 = this.fondo_barra_habilidad_2.guiTexture.pixelInset;
		rec_fondo_barra_habilidad_2.x = pos_X_fondo_barra_habilidad_2_grupo_2
		;
		this.fondo_barra_habilidad_2.guiTexture.pixelInset = rec_fondo_barra_habilidad_2;
		pos_X_barra_habilidad_0_grupo_2 = ((float)(this.barra_habilidad_0.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_barra_habilidad_0 = this.barra_habilidad_0.guiTexture.pixelInset;
		rec_barra_habilidad_0.x = pos_X_barra_habilidad_0_grupo_2
		;
		this.barra_habilidad_0.guiTexture.pixelInset = rec_barra_habilidad_0;
		pos_X_barra_habilidad_1_grupo_2 = ((float)(this.barra_habilidad_1.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_barra_habilidad_1 = this.barra_habilidad_1.guiTexture.pixelInset;
		rec_barra_habilidad_1.x = pos_X_barra_habilidad_1_grupo_2
		;
		this.barra_habilidad_1.guiTexture.pixelInset = rec_barra_habilidad_1;
		pos_X_barra_habilidad_2_grupo_2 = ((float)(this.barra_habilidad_2.guiTexture.pixelInset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		rec_barra_habilidad_2 = this.barra_habilidad_2.guiTexture.pixelInset;
		rec_barra_habilidad_2.x = pos_X_barra_habilidad_2_grupo_2
		;
		this.barra_habilidad_2.guiTexture.pixelInset = rec_barra_habilidad_2;
		pos_X_texto_habilidad_0_grupo_2 = ((float)(this.texto_habilidad_0.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_habilidad_0 = this.texto_habilidad_0.guiText.pixelOffset;
		vec2_texto_habilidad_0.x = pos_X_texto_habilidad_0_grupo_2
		;
		this.texto_habilidad_0.guiText.pixelOffset = vec2_texto_habilidad_0;
		pos_X_texto_habilidad_1_grupo_2 = ((float)(this.texto_habilidad_1.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_habilidad_1 = this.texto_habilidad_1.guiText.pixelOffset;
		vec2_texto_habilidad_1.x = pos_X_texto_habilidad_1_grupo_2;
		this.texto_habilidad_1.guiText.pixelOffset = vec2_texto_habilidad_1;
		pos_X_texto_habilidad_2_grupo_2 = ((float)(this.texto_habilidad_2.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_habilidad_2 = this.texto_habilidad_2.guiText.pixelOffset;
		vec2_texto_habilidad_2.x = pos_X_texto_habilidad_2_grupo_2
		;
		this.texto_habilidad_2.guiText.pixelOffset = vec2_texto_habilidad_2;
		pos_X_texto_valor_habilidad_0_grupo_2 = ((float)(this.texto_valor_habilidad_0.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_valor_habilidad_0 = this.texto_valor_habilidad_0.guiText.pixelOffset;
		vec2_texto_valor_habilidad_0.x = pos_X_texto_valor_habilidad_0_grupo_2
		;
		this.texto_valor_habilidad_0.guiText.pixelOffset = vec2_texto_valor_habilidad_0;
		pos_X_texto_valor_habilidad_1_grupo_2 = ((float)(this.texto_valor_habilidad_1.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_valor_habilidad_1 = this.texto_valor_habilidad_1.guiText.pixelOffset;
		vec2_texto_valor_habilidad_1.x = pos_X_texto_valor_habilidad_1_grupo_2
		;
		this.texto_valor_habilidad_1.guiText.pixelOffset = vec2_texto_valor_habilidad_1;
		pos_X_texto_valor_habilidad_2_grupo_2 = ((float)(this.texto_valor_habilidad_2.guiText.pixelOffset.x + (UnityEngine.Screen.width * this.grupo_panel)));
		vec2_texto_valor_habilidad_2 = this.texto_valor_habilidad_2.guiText.pixelOffset;
		vec2_texto_valor_habilidad_2.x = pos_X_texto_valor_habilidad_2_grupo_2
		;
		this.texto_valor_habilidad_2.guiText.pixelOffset = vec2_texto_valor_habilidad_2;
	}
	public virtual void  MejorarRendimiento() 
	{
		if (((double)this.fondo_panel.guiTexture.pixelInset.x) > UnityEngine.Screen.width || !(((double)this.fondo_panel.guiTexture.pixelInset.x) >= -this.fondo_panel.guiTexture.pixelInset.width))
		{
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
			if ( ! this.fondo_panel.guiTexture.enabled)
			{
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
