/*
 * Applies fixed clear-weather rendering in Start: linear fog between the inspector's start and end
 * distances, the ambient colour, the skybox, and the intensity of the light on the object named
 * "Luz_1", with its shadows off.
 */
using UnityEngine;


public class ConfiguracionRenderSetting : MonoBehaviour {
	public Color iluminacion_color_despejado, color_niebla_despejado;
	public float intensidad_luz_despejado, inicio_distancia_niebla, fin_distancia_niebla = 1000;
	public Material skybox;
	
	// Variables privadas:
	private Light luz;
	
	//Código:
	// Use this for initialization
	public virtual void Start () {
		luz = (Light) GameObject.Find("Luz_1").GetComponent(typeof(Light));

		//CONFIGURACIONES PARA IOS
		RenderSettings.fogMode = FogMode.Linear;
		RenderSettings.fogStartDistance = inicio_distancia_niebla;
		RenderSettings.fogEndDistance = fin_distancia_niebla;
		RenderSettings.fogDensity = 0.0001f;
		RenderSettings.fogColor = color_niebla_despejado;
		RenderSettings.fog = true;
		RenderSettings.ambientLight = iluminacion_color_despejado;
		luz.light.intensity = intensidad_luz_despejado;
		luz.light.shadows = LightShadows.None;
		RenderSettings.skybox = skybox;
		
	}
}
