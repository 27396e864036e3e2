/*
 * Tracks one car's tyre condition as a value from 0 to 100 and wears it down every frame. The rate
 * comes from a table indexed by compound and engine map. The player re-reads its map from Coche
 * every frame, while other cars always use equilibrado. Wear applies only while the car is not in
 * a pit stop and GestionadorSalida allows the start. Index-based setters and getters map compounds
 * in a fixed 0–5 order.
 */
using UnityEngine;

public class Neumaticos : MonoBehaviour
{
	/// <summary>
	/// Condition percentage, clamped to the 0..100 range and reset to 100 by
	/// RestaurarEstadoNeumaticos.
	/// </summary>
	public float estado_neumaticos = 100;
	private float desgaste_neumaticos;
	private GameLogic script_gamelogic;
	public Coche script_coche;
	private GestionadorSalida script_gestionar_salida;
	public TipoNeumatico neumaticos_montados;
	private TipoMapaMotor conduccion_seleccionada;
	public Texture2D[] array_texturas_neumaticos_hud_ia;
	
	/// <summary>
	/// Requires an object named GameLogic that carries both GameLogic and GestionadorSalida.
	/// </summary>
	void Awake()
	{
		GameObject goGameLogic;
		goGameLogic = GameObject.Find("GameLogic");		
		script_gamelogic = goGameLogic.GetComponent<GameLogic>();
		script_gestionar_salida = goGameLogic.GetComponent<GestionadorSalida>();
	}
	
	void Start () {
		// Cars not tagged Player keep equilibrado for the whole race, because Update never
		// refreshes their map.
		if(gameObject.tag == "Player") conduccion_seleccionada = script_coche.GetConduccionSeleccionada();
		else conduccion_seleccionada = TipoMapaMotor.equilibrado;
	}
	
	void Update () 
	{
		if(gameObject.tag == "Player") conduccion_seleccionada = script_coche.GetConduccionSeleccionada();
		// If no branch matches the compound and map pair, desgaste_neumaticos keeps its previous
		// value, which starts at 0.
		if(neumaticos_montados == TipoNeumatico.super_blandos)
		{
			if (conduccion_seleccionada == TipoMapaMotor.conservador) desgaste_neumaticos = 1.3f;
			else if (conduccion_seleccionada == TipoMapaMotor.equilibrado)  desgaste_neumaticos = 2.0f;
			else if (conduccion_seleccionada == TipoMapaMotor.apretar)  desgaste_neumaticos = 2.5f;
		}
		else if(neumaticos_montados == TipoNeumatico.blandos)
		{
			if (conduccion_seleccionada == TipoMapaMotor.conservador) desgaste_neumaticos = 1.0f;
			else if (conduccion_seleccionada == TipoMapaMotor.equilibrado)  desgaste_neumaticos = 1.6f;
			else if (conduccion_seleccionada == TipoMapaMotor.apretar)  desgaste_neumaticos = 2.1f;
		}
		else if(neumaticos_montados == TipoNeumatico.medios)
		{
			if (conduccion_seleccionada == TipoMapaMotor.conservador) desgaste_neumaticos = 0.8f;
			else if (conduccion_seleccionada == TipoMapaMotor.equilibrado)  desgaste_neumaticos = 1.4f;
			else if (conduccion_seleccionada == TipoMapaMotor.apretar)  desgaste_neumaticos = 1.9f;
		}
		else if(neumaticos_montados == TipoNeumatico.duros)
		{
			if (conduccion_seleccionada == TipoMapaMotor.conservador) desgaste_neumaticos = 0.6f;
			else if (conduccion_seleccionada == TipoMapaMotor.equilibrado)  desgaste_neumaticos = 1.2f;
			else if (conduccion_seleccionada == TipoMapaMotor.apretar)  desgaste_neumaticos = 1.7f;
		}
		else if(neumaticos_montados == TipoNeumatico.lluvia_intermedios)
		{
			if (conduccion_seleccionada == TipoMapaMotor.conservador) desgaste_neumaticos = 0.6f;
			else if (conduccion_seleccionada == TipoMapaMotor.equilibrado)  desgaste_neumaticos = 1.2f;
			else if (conduccion_seleccionada == TipoMapaMotor.apretar)  desgaste_neumaticos = 1.7f;
		}
		else if(neumaticos_montados == TipoNeumatico.lluvia_extrema)
		{
			if (conduccion_seleccionada == TipoMapaMotor.conservador) desgaste_neumaticos = 0.6f;
			else if (conduccion_seleccionada == TipoMapaMotor.equilibrado)  desgaste_neumaticos = 1.2f;
			else if (conduccion_seleccionada == TipoMapaMotor.apretar)  desgaste_neumaticos = 1.7f;
		}
			
		if(script_coche.GetEnParada() == false && script_gestionar_salida.GetSalidaPermitida() == true)		
		{
		// Loss per second is the rate × 0.1. For example, blandos on equilibrado gives 1.6 × 0.1 =
		// 0.16 per second, so a full set lasts 625 seconds.
		estado_neumaticos -= desgaste_neumaticos * Time.deltaTime * 0.1f;	
		estado_neumaticos = Mathf.Clamp(estado_neumaticos,0,100);
		}
	}
	public virtual float GetEstadoNeumaticos()
	{
		return estado_neumaticos;
	}
	public virtual TipoNeumatico GetNeumaticosMontados()
	{
		return neumaticos_montados;
	}
		
	public virtual void RestaurarEstadoNeumaticos()
	{
		estado_neumaticos = 100;
	}	

	/// <summary>
	/// Index order 0–5 matches SetNeumaticosMontados. Any other compound value returns null.
	/// </summary>
	public virtual Texture2D GetTexturaNeumaticosMontadosIA()
	{
		if(neumaticos_montados == TipoNeumatico.super_blandos) return array_texturas_neumaticos_hud_ia[0];
		else if(neumaticos_montados == TipoNeumatico.blandos) return array_texturas_neumaticos_hud_ia[1];
		else if(neumaticos_montados == TipoNeumatico.medios) return array_texturas_neumaticos_hud_ia[2];
		else if(neumaticos_montados == TipoNeumatico.duros) return array_texturas_neumaticos_hud_ia[3];
		else if(neumaticos_montados == TipoNeumatico.lluvia_intermedios) return array_texturas_neumaticos_hud_ia[4];
		else if(neumaticos_montados == TipoNeumatico.lluvia_extrema) return array_texturas_neumaticos_hud_ia[5];
		return null;
	}
	
	/// <summary>
	/// Indices outside 0–5 leave the fitted compound unchanged.
	/// </summary>
	public virtual void SetNeumaticosMontados(int indice_neumatico)
	{
		if(indice_neumatico == 0) neumaticos_montados = TipoNeumatico.super_blandos;
		else if(indice_neumatico == 1) neumaticos_montados = TipoNeumatico.blandos;
		else if(indice_neumatico == 2) neumaticos_montados = TipoNeumatico.medios;
		else if(indice_neumatico == 3) neumaticos_montados = TipoNeumatico.duros;
		else if(indice_neumatico == 4) neumaticos_montados = TipoNeumatico.lluvia_intermedios;
		else if(indice_neumatico == 5) neumaticos_montados = TipoNeumatico.lluvia_extrema;
	}
}
