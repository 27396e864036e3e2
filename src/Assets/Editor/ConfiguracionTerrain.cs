/*
 * Applies two inspector values to the scene's active terrain once, at Start: basemap distance and
 * heightmap pixel error.
 */
using UnityEngine;
using UnityScript;
using System;
using Boo;
using UnityScript.Lang;
using Boo.Lang;

[Serializable]
public class ConfiguracionTerrain : MonoBehaviour
{
	 public int basemap_distancia;
	
	 public int pixel_error;
	
	
	public virtual void Start()
	{
		Terrain.activeTerrain.basemapDistance = basemap_distancia;
		Terrain.activeTerrain.heightmapPixelError = pixel_error;
	}
	
	public virtual void Main()
	{
	}
	
	public ConfiguracionTerrain()
	{
	}
}
