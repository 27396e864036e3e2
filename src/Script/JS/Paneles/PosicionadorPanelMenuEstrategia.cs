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
		float num = (Screen.height - fondo_general.guiTexture.pixelInset.height) * 0.5f;
		UnityEngine.Rect pixelInset = fondo_general.guiTexture.pixelInset;
		float num2 = pixelInset.y = num;
		Rect rect = fondo_general.guiTexture.pixelInset = pixelInset;
		separacion = fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset.height / 3;
		float num3 = fondo_general.guiTexture.pixelInset.y + fondo_general.guiTexture.pixelInset.height - fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset.height - separacion;
		UnityEngine.Rect pixelInset2 = fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset;
		float num4 = pixelInset2.y = num3;
		Rect rect2 = fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset = pixelInset2;
		float num5 = fondo_titulo_seleccion_neumaticos.guiTexture.pixelInset.y - fondo_base_neumaticos.guiTexture.pixelInset.height - separacion;
		UnityEngine.Rect pixelInset3 = fondo_base_neumaticos.guiTexture.pixelInset;
		float num6 = pixelInset3.y = num5;
		Rect rect3 = fondo_base_neumaticos.guiTexture.pixelInset = pixelInset3;
		int num7 = 0;
		int length = array_neumaticos.Length;
		while (num7 < length)
		{
			float num8 = fondo_base_neumaticos.guiTexture.pixelInset.y + (fondo_base_neumaticos.guiTexture.pixelInset.height - array_botones_neumaticos[num7].guiTexture.pixelInset.height) / 2;
			UnityEngine.Rect pixelInset4 = array_botones_neumaticos[num7].guiTexture.pixelInset;
			pixelInset4.y = num8;
			array_botones_neumaticos[num7].guiTexture.pixelInset = pixelInset4;
			num7++;
		}
		int num9 = 0;
		int length2 = array_neumaticos.Length;
		while (num9 < length2)
		{
			float y = array_botones_neumaticos[num9].guiTexture.pixelInset.y;
			UnityEngine.Rect pixelInset5 = array_fondos_texto_neumaticos[num9].guiTexture.pixelInset;
			float num10 = pixelInset5.y = y;
			Rect rect4 = array_fondos_texto_neumaticos[num9].guiTexture.pixelInset = pixelInset5;
			num9++;
		}
		int num11 = 0;
		int length3 = array_neumaticos.Length;
		while (num11 < length3)
		{
			float num12 = fondo_base_neumaticos.guiTexture.pixelInset.y + fondo_base_neumaticos.guiTexture.pixelInset.height - array_neumaticos[num11].guiTexture.pixelInset.height * 1.15f;
			UnityEngine.Rect pixelInset6 = array_neumaticos[num11].guiTexture.pixelInset;
			float num13 = pixelInset6.y = num12;
			Rect rect5 = array_neumaticos[num11].guiTexture.pixelInset = pixelInset6;
			num11++;
		}
		float num14 = fondo_base_neumaticos.guiTexture.pixelInset.y - fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset.height - separacion;
		UnityEngine.Rect pixelInset7 = fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset;
		float num15 = pixelInset7.y = num14;
		Rect rect6 = fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset = pixelInset7;
		float y2 = fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset.y;
		UnityEngine.Rect pixelInset8 = fondo_titulo_seleccion_reglajes_transmision.guiTexture.pixelInset;
		float num16 = pixelInset8.y = y2;
		Rect rect7 = fondo_titulo_seleccion_reglajes_transmision.guiTexture.pixelInset = pixelInset8;
		float num17 = fondo_titulo_seleccion_mapa_motor.guiTexture.pixelInset.y - fondo_botones_mapa_motor.guiTexture.pixelInset.height - separacion;
		UnityEngine.Rect pixelInset9 = fondo_botones_mapa_motor.guiTexture.pixelInset;
		float num18 = pixelInset9.y = num17;
		Rect rect8 = fondo_botones_mapa_motor.guiTexture.pixelInset = pixelInset9;
		float num19 = fondo_titulo_seleccion_reglajes_transmision.guiTexture.pixelInset.y - fondo_botones_reglajes_transmision.guiTexture.pixelInset.height - separacion;
		UnityEngine.Rect pixelInset10 = fondo_botones_reglajes_transmision.guiTexture.pixelInset;
		float num20 = pixelInset10.y = num19;
		Rect rect9 = fondo_botones_reglajes_transmision.guiTexture.pixelInset = pixelInset10;
	}

	public virtual void Main()
	{
	}
}
