using UnityEngine;
using System.Collections;

[System.Serializable]
public class PosicionadorPanelValidacion : MonoBehaviour 
{
	//Elementos del panel que se desplazan juntos
	public GUITexture[] array_guitextures_panel;
	public GUIText[] array_guitexts_panel;
	//Script del menu de contratacion al que se le devuelve la GUI
	public LogicaEscenasMenusContratacion script_menu_contratacion;
	
	private bool desaparecer_por_derecha = false;
	private float smooth = 5;
	//Posicion x final de cada elemento: 0 fuera por la izquierda, 1 en pantalla, 2 fuera por la derecha
	private float[,] matriz_posiciones_guitextures;
	private float[,] matriz_posiciones_guitexts;

	public virtual void Awake()
	{
		matriz_posiciones_guitextures = new float[array_guitextures_panel.Length, 3];
		matriz_posiciones_guitexts = new float[array_guitexts_panel.Length, 3];
		for (int i = -1; i < 2; i++)
		{
			for (int j = 0; j < array_guitextures_panel.Length; j++)
				matriz_posiciones_guitextures[j, i + 1] = array_guitextures_panel[j].pixelInset.x + Screen.width * i;
			for (int j = 0; j < array_guitexts_panel.Length; j++)
				matriz_posiciones_guitexts[j, i + 1] = array_guitexts_panel[j].pixelOffset.x + Screen.width * i;
		}
	}

	//El panel entra por la izquierda cada vez que se activa
	public virtual void OnEnable()
	{
		desaparecer_por_derecha = false;
		ColocarElementos(0, 1);
	}

	public virtual void Update()
	{
		ColocarElementos(desaparecer_por_derecha ? 2 : 1, smooth * Time.deltaTime);
	}

	//Acerca cada elemento a la posicion c en la fraccion t del camino
	public virtual void ColocarElementos(int c, float t)
	{
		for (int j = 0; j < array_guitextures_panel.Length; j++)
		{
			Rect inset = array_guitextures_panel[j].pixelInset;
			inset.x = Mathf.Lerp(inset.x, matriz_posiciones_guitextures[j, c], t);
			array_guitextures_panel[j].pixelInset = inset;
		}
		for (int j = 0; j < array_guitexts_panel.Length; j++)
		{
			Vector2 offset = array_guitexts_panel[j].pixelOffset;
			offset.x = Mathf.Lerp(offset.x, matriz_posiciones_guitexts[j, c], t);
			array_guitexts_panel[j].pixelOffset = offset;
		}
	}

	//Desplaza el panel fuera por la derecha, devuelve la GUI a la escena y esconde el panel
	public virtual IEnumerator DesaparecerPorDerecha()
	{
		desaparecer_por_derecha = true;
		yield return new WaitForSeconds(0.3f);
		script_menu_contratacion.ActivarGUI();
		desaparecer_por_derecha = false;
		gameObject.SetActive(false);
	}
}
