/*
 * Shows a score table of 20 pilots by 16 circuits read from PlayerPrefs. Awake loads the matrix,
 * sums each row into a total, and sizes fonts, margins and column width from the screen width.
 * OnGUI then draws a header row and one row per pilot with GUILayout. Row 0 is the player's hired
 * pilot and rows 1 to 19 are AI pilots. The layout values are computed once, so later screen size
 * changes are not picked up.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class LogicaListadoClasificacion : MonoBehaviour
{
	public GUISkin mi_skin_tabla;

	public GUISkin mi_skin_tabla_cabecera;

	private float ancho_fila;

	/// <summary>
	/// Indexed [pilot, circuit], 20 by 16, with row 0 as the player.
	/// </summary>
	private int[,] matriz_puntuaciones;

	private int[] array_puntuaciones_totales;

	private UnityScript.Lang.Array array_puntos_totales;

	private string[] array_pilotos;

	public Texture2D casilla_player;

	public Texture2D casilla_ia;

	public virtual void Awake()
	{
		matriz_puntuaciones = new int[20, 16];
		string clave = string.Empty;
		for (int i = 0; 20 > i; i++)
		{
			for (int j = 0; 16 > j; j++)
			{
				// Builds keys such as PUNTUACION_PLAYER_3_CIRCUITO_7 for i = 3, j = 7;
				// PlayerPrefs.GetInt returns 0 for keys never saved, so missing scores show as 0.
				clave = RuntimeServices.op_Addition(RuntimeServices.op_Addition(RuntimeServices.op_Addition("PUNTUACION_PLAYER_", i), "_CIRCUITO_"), j);
				matriz_puntuaciones[i, j] = PlayerPrefs.GetInt(clave);
			}
		}
		array_puntuaciones_totales = (int[])new UnityScript.Lang.Array(20).ToBuiltin(typeof(int));
		array_puntos_totales = new UnityScript.Lang.Array(20);
		// Totals are summed and layout sizes set here, before OnGUI draws for the first time.
		CalcularPuntuacionTotal();
		EstablecerParametrosOnGUI();
	}

	/// <summary>
	/// Adds all 16 circuit scores of each pilot onto that pilot's total entry. It accumulates
	/// rather than assigns, so it relies on the totals starting at zero and on being called only
	/// once. Example: scores of 10 and 8 with zeros elsewhere give a total of 18.
	/// </summary>
	public virtual void CalcularPuntuacionTotal()
	{
		for (int i = 0; 20 > i; i++)
		{
			for (int j = 0; 16 > j; j++)
			{
				array_puntuaciones_totales[i] = array_puntuaciones_totales[i] + matriz_puntuaciones[i, j];
			}
		}
	}

	public virtual void OnGUI()
	{
		// The area starts at 5% of the width and 12% of the height and spans 92% by 80%. The
		// columns take 21.5 units of ancho_fila, about 83% of the screen width before margins.
		GUILayout.BeginArea(new Rect(Screen.width * 0.05f, Screen.height * 0.12f, Screen.width * 0.92f, Screen.height * 0.8f));
		GUILayout.BeginHorizontal(new GUILayoutOption[0]);
		// GUI.skin applies to every control that follows, so the header skin is set before the
		// header labels and swapped for the body skin afterwards.
		GUI.skin = mi_skin_tabla_cabecera;
		GUILayout.Label("PILOT", new GUILayoutOption[1] { GUILayout.Width((float)(ancho_fila * 3.5))});
		GUILayout.Label("1", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("2", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("3", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("4", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("5", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("6", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("7", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("8", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("9", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("10", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("11", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("12", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("13", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("14", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("15", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("16", new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
		GUILayout.Label("Total", new GUILayoutOption[1] { GUILayout.Width(ancho_fila * 2)});
		GUILayout.EndHorizontal();
		GUI.skin = mi_skin_tabla;
		for (int i = 0; 20 > i; i++)
		{
			GUILayout.BeginHorizontal(new GUILayoutOption[0]);
			if (0 == i)
			{
				// Changes the shared body skin's label background before each row, so every label
				// in that row, scores included, uses the player or AI cell texture.
				mi_skin_tabla.label.normal.background = casilla_player;
				GUILayout.Label(VariablesGlobales.array_nombres_pilotos[VariablesGlobales.GetPilotoContratado()], new GUILayoutOption[1] { GUILayout.Width((float)(ancho_fila * 3.5))});
			}
			else
			{
				mi_skin_tabla.label.normal.background = casilla_ia;
				// The AI name array is offset by one because row 0 is the player, so it needs at
				// least 19 entries.
				GUILayout.Label(VariablesGlobales.array_nombres_pilotos_ia[i - 1], new GUILayoutOption[1] { GUILayout.Width((float)(ancho_fila * 3.5))});
			}
			// Concatenating with an empty string turns the score into label text.
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 0]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 1]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 2]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 3]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 4]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 5]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 6]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 7]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 8]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 9]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 10]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 11]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 12]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 13]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 14]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, matriz_puntuaciones[i, 15]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila)});
			GUILayout.Label(RuntimeServices.op_Addition(string.Empty, array_puntuaciones_totales[i]), new GUILayoutOption[1] { GUILayout.Width(ancho_fila * 2)});
			GUILayout.EndHorizontal();
		}
		GUILayout.EndArea();
	}

	public virtual void EstablecerParametrosOnGUI()
	{
		// The 25.8 divisor leaves room for 21.5 columns (3.5 for the name, 16 circuits, 2 for the
		// total) plus label margins. Example: at 1290 px wide, a column is 50 px, the font size is
		// 12 and the right margin is 4 px, using integer division.
		ancho_fila = Screen.width / 25.8f;
		mi_skin_tabla.label.fontSize = Screen.width / 100;
		mi_skin_tabla.label.margin.top = 1;
		mi_skin_tabla.label.margin.bottom = 1;
		mi_skin_tabla.label.margin.right = Screen.width / 300;
		mi_skin_tabla_cabecera.label.fontSize = Screen.width / 100;
		mi_skin_tabla_cabecera.label.margin.right = Screen.width / 300;
	}

	public virtual void Main()
	{
	}
}
