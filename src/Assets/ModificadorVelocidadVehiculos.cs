using UnityEngine;

[System.Serializable]
public class ModificadorVelocidadVehiculos : MonoBehaviour
{
	//estado de la pista (seca o mojada)
	public ClimaCarrera script_clima_carrera;
	
	//calcula la velocidad objetivo del coche segun su configuracion y su estado
	public virtual float EstablecerVelocidadVehiculo(float velocidad_base, TipoMapaMotor conduccion, TipoReglajesTransmision reglajes,
		TipoNeumatico neumaticos, float reduccion_mal_mantenimiento, float estado_neumaticos, float estado_gasolina)
	{
		float velocidad = velocidad_base;
		bool pista_seca = script_clima_carrera.GetPistaSeca();
		
		//mapa motor: conservador mas lento, agresivo mas rapido
		if(conduccion == TipoMapaMotor.conservador) velocidad -= 2;
		else if(conduccion == TipoMapaMotor.apretar) velocidad += 2;
		
		//reglajes de la transmision: las rectas dan mas velocidad punta que las curvas
		if(reglajes == TipoReglajesTransmision.recta) velocidad += 1;
		else if(reglajes == TipoReglajesTransmision.equilibrado) velocidad += 0.5f;
		
		//neumaticos: los blandos son mas rapidos, los de lluvia solo agarran en mojado
		if(pista_seca)
		{
			if(neumaticos == TipoNeumatico.super_blandos) velocidad += 3;
			else if(neumaticos == TipoNeumatico.blandos) velocidad += 2;
			else if(neumaticos == TipoNeumatico.medios) velocidad += 1;
			else if(neumaticos == TipoNeumatico.lluvia_intermedios) velocidad -= 2;
			else if(neumaticos == TipoNeumatico.lluvia_extrema) velocidad -= 4;
		}
		else
		{
			if(neumaticos == TipoNeumatico.lluvia_intermedios) velocidad += 1;
			else if(neumaticos == TipoNeumatico.lluvia_extrema) velocidad += 2;
			else velocidad -= 6;
		}
		
		//mal mantenimiento del coche
		velocidad -= reduccion_mal_mantenimiento;
		
		//neumaticos gastados
		velocidad -= (100 - estado_neumaticos) * 0.05f;
		
		//deposito casi vacio o vacio
		if(estado_gasolina <= 0) velocidad -= 10;
		else if(estado_gasolina < 20) velocidad -= (20 - estado_gasolina) * 0.1f;
		
		return velocidad;
	}
}
