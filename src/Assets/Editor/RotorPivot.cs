/*
 * Every frame, orbits the object around the pivot's position about the world up axis at
 * velocidad_rotacion degrees per second. The orbit also turns the object's orientation.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class RotorPivot : MonoBehaviour
{
	 public GameObject pivot;
	
	 public float velocidad_rotacion;
	
	
	public virtual void Update()
	{
		this.transform.RotateAround(this.pivot.transform.position, Vector3.up, this.velocidad_rotacion * Time.deltaTime);
	}
	
	public virtual void Main()
	{
	}
	
	public RotorPivot()
	{
	}
}
