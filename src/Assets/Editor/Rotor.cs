/*
 * Spins the object about its own up axis at velocidad_rotacion degrees per second, scaled by
 * deltaTime so the speed doesn't depend on frame rate.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class Rotor : MonoBehaviour
{
	 public float velocidad_rotacion;
	
	
	public virtual void Update()
	{
		this.transform.Rotate(Vector3.up, this.velocidad_rotacion * Time.deltaTime);
	}
	
	public virtual void Main()
	{
	}
	
	public Rotor()
	{
	}
}
