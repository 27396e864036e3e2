/*
 * Every frame, keeps the object a fixed distance straight ahead of the main camera and gives it
 * the camera's rotation, so it faces the same way.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class PosicionadorPuntoTrofeo : MonoBehaviour
{
	 public float distancia;
	
	
	public virtual void Update()
	{
		this.transform.position = Camera.main.transform.TransformPoint(Vector3.forward * distancia);
		this.transform.rotation = Camera.main.transform.rotation;
	}
	
	public virtual void Main()
	{
	}
	
	public PosicionadorPuntoTrofeo()
	{
	}
}
