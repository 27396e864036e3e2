/*
 * Drains a fuel tank from 100 toward 0 each frame while the car is racing, and refills it on
 * demand. The player's car burns fuel at the rate of its selected engine map, and any other car
 * burns at the balanced rate.
 */
using UnityEngine;

public class DepositoGasolina : MonoBehaviour
{
	public float estado_deposito_gasolina = 100;
	private float consumo_gasolina;
	public Coche script_coche;
	private GestionadorSalida script_gestionar_salida;
	
	void Awake()
	{
		script_gestionar_salida = GameObject.Find("GameLogic").GetComponent<GestionadorSalida>();
	}
	
	void Update () 
	{
		//el consumo depende del mapa motor seleccionado
		TipoMapaMotor conduccion_seleccionada = (gameObject.tag == "Player") ? script_coche.GetConduccionSeleccionada() : TipoMapaMotor.equilibrado;
		if (conduccion_seleccionada == TipoMapaMotor.conservador) consumo_gasolina = 1.0f;
		else if (conduccion_seleccionada == TipoMapaMotor.equilibrado) consumo_gasolina = 1.5f;
		else if (conduccion_seleccionada == TipoMapaMotor.apretar) consumo_gasolina = 2.0f;
		
		if(script_coche.GetEnParada() == false && script_gestionar_salida.GetSalidaPermitida() == true)
		{
		// Per second this drains a tenth of the rate: at the balanced rate of 1.5 it burns 0.15
		// units, so a full tank lasts about 667 seconds.
		estado_deposito_gasolina -= consumo_gasolina * Time.deltaTime * 0.1f;
		estado_deposito_gasolina = Mathf.Clamp(estado_deposito_gasolina,0,100);
		}
	}
	
	public virtual float GetEstadoDepositoGasolina()
	{
		return estado_deposito_gasolina;
	}
	
	public virtual void RestaurarDepositoGasolina()
	{
		estado_deposito_gasolina = 100;
	}
}
