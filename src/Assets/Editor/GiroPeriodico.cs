/*
 * Swings the object back and forth about its local vertical axis every frame.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class GiroPeriodico : MonoBehaviour
{
	 public float velocidad_rotacion;
	
	 public float angulo_maximo;
	
	
	public virtual void Update()
	{
		// The angle is sin(time × speed) × max, so it stays within ±angulo_maximo degrees. For
		// example, a max of 30 swings between -30 and 30.
		this.transform.localRotation = Quaternion.Euler(0, Mathf.Sin(Time.time * velocidad_rotacion) * angulo_maximo, 0);
	}
	
	public virtual void Main()
	{
	}
	
	public GiroPeriodico()
	{
	}
}
