/*
 * At Start, sets each achievement slot to its own texture when that achievement is unlocked, or to
 * the empty texture otherwise; the test flag shows every texture.
 */
using System;
using UnityEngine;

[Serializable]
public class ComprobadorLogrosDesbloqueados : MonoBehaviour
{
	public GUITexture[] array_guitextures_logros;

	public Texture2D[] array_texturas_logros;

	public Texture2D textura_logro_vacio;

	public bool prueba_todo_desbloqueado;

	public virtual void Start()
	{
		for (int i = 0; array_guitextures_logros.Length > i; i++)
		{
			// Index i is shared by the slot, the achievement and the texture.
			if (VariablesGlobales.GetLogrosDesbloqueados(i) || prueba_todo_desbloqueado)
			{
				array_guitextures_logros[i].texture = array_texturas_logros[i];
			}
			else
			{
				array_guitextures_logros[i].texture = textura_logro_vacio;
			}
		}
	}

	public virtual void Main()
	{
	}
}
