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
	
	private bool desaparecer_por_derecha;
	
	private float smooth;
	
	private float[,] matriz_posiciones_finales_x;
	
	public LogicaPanelInformacion script_logica_panel_informacion;
	
	public PosicionadorPanelInformacion()
	{
		smooth = 5;
	}

	public virtual void Awake()
	{
		matriz_posiciones_finales_x = (float[,]) Array.CreateInstance(typeof(float), new int[2]{ 12, 3 });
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
		float num = matriz_posiciones_finales_x[0, 0];
		UnityEngine.Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		float num2 = pixelInset.x = num;
		Rect rect = fondo_panel.guiTexture.pixelInset = pixelInset;
		float num3 = matriz_posiciones_finales_x[1, 0];
		UnityEngine.Rect pixelInset2 = fondo_boton_cerrar.guiTexture.pixelInset;
		float num4 = pixelInset2.x = num3;
		Rect rect2 = fondo_boton_cerrar.guiTexture.pixelInset = pixelInset2;
		float num5 = matriz_posiciones_finales_x[2, 0];
		UnityEngine.Rect pixelInset3 = fondo_texto_titulo.guiTexture.pixelInset;
		float num6 = pixelInset3.x = num5;
		Rect rect3 = fondo_texto_titulo.guiTexture.pixelInset = pixelInset3;
		float num7 = matriz_posiciones_finales_x[3, 0];
		UnityEngine.Rect pixelInset4 = fondo_texto_informacion.guiTexture.pixelInset;
		float num8 = pixelInset4.x = num7;
		Rect rect4 = fondo_texto_informacion.guiTexture.pixelInset = pixelInset4;
		float num9 = matriz_posiciones_finales_x[4, 0];
		UnityEngine.Rect pixelInset5 = fondo_texto_experto.guiTexture.pixelInset;
		float num10 = pixelInset5.x = num9;
		Rect rect5 = fondo_texto_experto.guiTexture.pixelInset = pixelInset5;
		float num11 = matriz_posiciones_finales_x[5, 0];
		UnityEngine.Rect pixelInset6 = icono_cara.guiTexture.pixelInset;
		float num12 = pixelInset6.x = num11;
		Rect rect6 = icono_cara.guiTexture.pixelInset = pixelInset6;
		float num13 = matriz_posiciones_finales_x[6, 0];
		UnityEngine.Vector2 pixelOffset = texto_boton_cerrar.guiText.pixelOffset;
		float num14 = pixelOffset.x = num13;
		Vector2 vector = texto_boton_cerrar.guiText.pixelOffset = pixelOffset;
		float num15 = matriz_posiciones_finales_x[7, 0];
		UnityEngine.Vector2 pixelOffset2 = texto_titulo.guiText.pixelOffset;
		float num16 = pixelOffset2.x = num15;
		Vector2 vector2 = texto_titulo.guiText.pixelOffset = pixelOffset2;
		float num17 = matriz_posiciones_finales_x[8, 0];
		UnityEngine.Vector2 pixelOffset3 = texto_informacion_escena.guiText.pixelOffset;
		float num18 = pixelOffset3.x = num17;
		Vector2 vector3 = texto_informacion_escena.guiText.pixelOffset = pixelOffset3;
		float num19 = matriz_posiciones_finales_x[9, 0];
		UnityEngine.Vector2 pixelOffset4 = texto_informacion_dinero_insuficiente.guiText.pixelOffset;
		float num20 = pixelOffset4.x = num19;
		Vector2 vector4 = texto_informacion_dinero_insuficiente.guiText.pixelOffset = pixelOffset4;
		float num21 = matriz_posiciones_finales_x[10, 0];
		UnityEngine.Vector2 pixelOffset5 = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset;
		float num22 = pixelOffset5.x = num21;
		Vector2 vector5 = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset = pixelOffset5;
		float num23 = matriz_posiciones_finales_x[11, 0];
		UnityEngine.Vector2 pixelOffset6 = texto_experto.guiText.pixelOffset;
		float num24 = pixelOffset6.x = num23;
		Vector2 vector6 = texto_experto.guiText.pixelOffset = pixelOffset6;
		PosicionarElementosEjeY();
	}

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

	public virtual void OnDisable()
	{
		float num = matriz_posiciones_finales_x[0, 0];
		UnityEngine.Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		float num2 = pixelInset.x = num;
		Rect rect = fondo_panel.guiTexture.pixelInset = pixelInset;
		float num3 = matriz_posiciones_finales_x[1, 0];
		UnityEngine.Rect pixelInset2 = fondo_boton_cerrar.guiTexture.pixelInset;
		float num4 = pixelInset2.x = num3;
		Rect rect2 = fondo_boton_cerrar.guiTexture.pixelInset = pixelInset2;
		float num5 = matriz_posiciones_finales_x[2, 0];
		UnityEngine.Rect pixelInset3 = fondo_texto_titulo.guiTexture.pixelInset;
		float num6 = pixelInset3.x = num5;
		Rect rect3 = fondo_texto_titulo.guiTexture.pixelInset = pixelInset3;
		float num7 = matriz_posiciones_finales_x[3, 0];
		UnityEngine.Rect pixelInset4 = fondo_texto_informacion.guiTexture.pixelInset;
		float num8 = pixelInset4.x = num7;
		Rect rect4 = fondo_texto_informacion.guiTexture.pixelInset = pixelInset4;
		float num9 = matriz_posiciones_finales_x[4, 0];
		UnityEngine.Rect pixelInset5 = fondo_texto_experto.guiTexture.pixelInset;
		float num10 = pixelInset5.x = num9;
		Rect rect5 = fondo_texto_experto.guiTexture.pixelInset = pixelInset5;
		float num11 = matriz_posiciones_finales_x[5, 0];
		UnityEngine.Rect pixelInset6 = icono_cara.guiTexture.pixelInset;
		float num12 = pixelInset6.x = num11;
		Rect rect6 = icono_cara.guiTexture.pixelInset = pixelInset6;
		float num13 = matriz_posiciones_finales_x[6, 0];
		UnityEngine.Vector2 pixelOffset = texto_boton_cerrar.guiText.pixelOffset;
		float num14 = pixelOffset.x = num13;
		Vector2 vector = texto_boton_cerrar.guiText.pixelOffset = pixelOffset;
		float num15 = matriz_posiciones_finales_x[7, 0];
		UnityEngine.Vector2 pixelOffset2 = texto_titulo.guiText.pixelOffset;
		float num16 = pixelOffset2.x = num15;
		Vector2 vector2 = texto_titulo.guiText.pixelOffset = pixelOffset2;
		float num17 = matriz_posiciones_finales_x[8, 0];
		UnityEngine.Vector2 pixelOffset3 = texto_informacion_escena.guiText.pixelOffset;
		float num18 = pixelOffset3.x = num17;
		Vector2 vector3 = texto_informacion_escena.guiText.pixelOffset = pixelOffset3;
		float num19 = matriz_posiciones_finales_x[9, 0];
		UnityEngine.Vector2 pixelOffset4 = texto_informacion_dinero_insuficiente.guiText.pixelOffset;
		float num20 = pixelOffset4.x = num19;
		Vector2 vector4 = texto_informacion_dinero_insuficiente.guiText.pixelOffset = pixelOffset4;
		float num21 = matriz_posiciones_finales_x[10, 0];
		UnityEngine.Vector2 pixelOffset5 = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset;
		float num22 = pixelOffset5.x = num21;
		Vector2 vector5 = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset = pixelOffset5;
		float num23 = matriz_posiciones_finales_x[11, 0];
		UnityEngine.Vector2 pixelOffset6 = texto_experto.guiText.pixelOffset;
		float num24 = pixelOffset6.x = num23;
		Vector2 vector6 = texto_experto.guiText.pixelOffset = pixelOffset6;
	}

	public virtual void PosicionarElementosEjeX(int c)
	{
		float num = Mathf.Lerp(fondo_panel.guiTexture.pixelInset.x, matriz_posiciones_finales_x[0, c], smooth * Time.deltaTime);
		UnityEngine.Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		float num2 = pixelInset.x = num;
		Rect rect = fondo_panel.guiTexture.pixelInset = pixelInset;
		float num3 = Mathf.Lerp(fondo_boton_cerrar.guiTexture.pixelInset.x, matriz_posiciones_finales_x[1, c], smooth * Time.deltaTime);
		UnityEngine.Rect pixelInset2 = fondo_boton_cerrar.guiTexture.pixelInset;
		float num4 = pixelInset2.x = num3;
		Rect rect2 = fondo_boton_cerrar.guiTexture.pixelInset = pixelInset2;
		float num5 = Mathf.Lerp(fondo_texto_titulo.guiTexture.pixelInset.x, matriz_posiciones_finales_x[2, c], smooth * Time.deltaTime);
		UnityEngine.Rect pixelInset3 = fondo_texto_titulo.guiTexture.pixelInset;
		float num6 = pixelInset3.x = num5;
		Rect rect3 = fondo_texto_titulo.guiTexture.pixelInset = pixelInset3;
		float num7 = Mathf.Lerp(fondo_texto_informacion.guiTexture.pixelInset.x, matriz_posiciones_finales_x[3, c], smooth * Time.deltaTime);
		UnityEngine.Rect pixelInset4 = fondo_texto_informacion.guiTexture.pixelInset;
		float num8 = pixelInset4.x = num7;
		Rect rect4 = fondo_texto_informacion.guiTexture.pixelInset = pixelInset4;
		float num9 = Mathf.Lerp(fondo_texto_experto.guiTexture.pixelInset.x, matriz_posiciones_finales_x[4, c], smooth * Time.deltaTime);
		UnityEngine.Rect pixelInset5 = fondo_texto_experto.guiTexture.pixelInset;
		float num10 = pixelInset5.x = num9;
		Rect rect5 = fondo_texto_experto.guiTexture.pixelInset = pixelInset5;
		float num11 = Mathf.Lerp(icono_cara.guiTexture.pixelInset.x, matriz_posiciones_finales_x[5, c], smooth * Time.deltaTime);
		UnityEngine.Rect pixelInset6 = icono_cara.guiTexture.pixelInset;
		float num12 = pixelInset6.x = num11;
		Rect rect6 = icono_cara.guiTexture.pixelInset = pixelInset6;
		float num13 = Mathf.Lerp(texto_boton_cerrar.guiText.pixelOffset.x, matriz_posiciones_finales_x[6, c], smooth * Time.deltaTime);
		UnityEngine.Vector2 pixelOffset = texto_boton_cerrar.guiText.pixelOffset;
		float num14 = pixelOffset.x = num13;
		Vector2 vector = texto_boton_cerrar.guiText.pixelOffset = pixelOffset;
		float num15 = Mathf.Lerp(texto_titulo.guiText.pixelOffset.x, matriz_posiciones_finales_x[7, c], smooth * Time.deltaTime);
		UnityEngine.Vector2 pixelOffset2 = texto_titulo.guiText.pixelOffset;
		float num16 = pixelOffset2.x = num15;
		Vector2 vector2 = texto_titulo.guiText.pixelOffset = pixelOffset2;
		float num17 = Mathf.Lerp(texto_informacion_escena.guiText.pixelOffset.x, matriz_posiciones_finales_x[8, c], smooth * Time.deltaTime);
		UnityEngine.Vector2 pixelOffset3 = texto_informacion_escena.guiText.pixelOffset;
		float num18 = pixelOffset3.x = num17;
		Vector2 vector3 = texto_informacion_escena.guiText.pixelOffset = pixelOffset3;
		float num19 = Mathf.Lerp(texto_informacion_dinero_insuficiente.guiText.pixelOffset.x, matriz_posiciones_finales_x[9, c], smooth * Time.deltaTime);
		UnityEngine.Vector2 pixelOffset4 = texto_informacion_dinero_insuficiente.guiText.pixelOffset;
		float num20 = pixelOffset4.x = num19;
		Vector2 vector4 = texto_informacion_dinero_insuficiente.guiText.pixelOffset = pixelOffset4;
		float num21 = Mathf.Lerp(texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset.x, matriz_posiciones_finales_x[10, c], smooth * Time.deltaTime);
		UnityEngine.Vector2 pixelOffset5 = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset;
		float num22 = pixelOffset5.x = num21;
		Vector2 vector5 = texto_informacion_i_mas_d_insuficiente.guiText.pixelOffset = pixelOffset5;
		float num23 = Mathf.Lerp(texto_experto.guiText.pixelOffset.x, matriz_posiciones_finales_x[11, c], smooth * Time.deltaTime);
		UnityEngine.Vector2 pixelOffset6 = texto_experto.guiText.pixelOffset;
		float num24 = pixelOffset6.x = num23;
		Vector2 vector6 = texto_experto.guiText.pixelOffset = pixelOffset6;
	}

	public virtual void PosicionarElementosEjeY()
	{
		float num = (Screen.height - fondo_panel.guiTexture.pixelInset.height) / 2;
		UnityEngine.Rect pixelInset = fondo_panel.guiTexture.pixelInset;
		float num2 = pixelInset.y = num;
		Rect rect = fondo_panel.guiTexture.pixelInset = pixelInset;
		float num3 = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height * 0.02f;
		UnityEngine.Rect pixelInset2 = fondo_boton_cerrar.guiTexture.pixelInset;
		float num4 = pixelInset2.y = num3;
		Rect rect2 = fondo_boton_cerrar.guiTexture.pixelInset = pixelInset2;
		float num5 = fondo_panel.guiTexture.pixelInset.y + fondo_boton_cerrar.guiTexture.pixelInset.height + fondo_panel.guiTexture.pixelInset.height * 0.04f;
		UnityEngine.Rect pixelInset3 = fondo_texto_informacion.guiTexture.pixelInset;
		float num6 = pixelInset3.y = num5;
		Rect rect3 = fondo_texto_informacion.guiTexture.pixelInset = pixelInset3;
		float num7 = fondo_texto_informacion.guiTexture.pixelInset.y + fondo_texto_informacion.guiTexture.pixelInset.height + fondo_panel.guiTexture.pixelInset.height * 0.04f;
		UnityEngine.Rect pixelInset4 = fondo_texto_experto.guiTexture.pixelInset;
		float num8 = pixelInset4.y = num7;
		Rect rect4 = fondo_texto_experto.guiTexture.pixelInset = pixelInset4;
		float num9 = fondo_texto_experto.guiTexture.pixelInset.y + fondo_texto_experto.guiTexture.pixelInset.height + fondo_panel.guiTexture.pixelInset.height * 0.04f;
		UnityEngine.Rect pixelInset5 = fondo_texto_titulo.guiTexture.pixelInset;
		float num10 = pixelInset5.y = num9;
		Rect rect5 = fondo_texto_titulo.guiTexture.pixelInset = pixelInset5;
		float num11 = fondo_panel.guiTexture.pixelInset.y + fondo_panel.guiTexture.pixelInset.height - icono_cara.guiTexture.pixelInset.height * 1.05f;
		UnityEngine.Rect pixelInset6 = icono_cara.guiTexture.pixelInset;
		float num12 = pixelInset6.y = num11;
		Rect rect6 = icono_cara.guiTexture.pixelInset = pixelInset6;
	}

	public virtual System.Collections.IEnumerator DesaparecerPorDerecha()
	{
		desaparecer_por_derecha = true;
		StartCoroutine(script_logica_panel_informacion.ActivarGUI(0.3f));
		yield return new UnityEngine.WaitForSeconds(0.32f);
		desaparecer_por_derecha = false;
		gameObject.SetActive(false);
	}

	public virtual void Main()
	{
	}
}
