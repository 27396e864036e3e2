/*
 * Resets the world rotation to identity every frame, so the object stays world-aligned whatever
 * its parent does.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class MantenerRotacion : MonoBehaviour
{
	
	public virtual void Update()
	{
		this.transform.rotation = Quaternion.Euler(0, 0, 0);
	}
	
	public virtual void Main()
	{
	}
	
	public MantenerRotacion()
	{
	}
}
