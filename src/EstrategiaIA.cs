using UnityEngine;

public class EstrategiaIA : MonoBehaviour
{
	public Neumaticos script_neumaticos;
	//desgaste de los neumaticos a partir del cual la IA entra en boxes
	public float estado_minimo_neumaticos = 30;
	private bool efectuar_parada;
	
	public virtual bool GetEfectuarParada() {return efectuar_parada;}
	public virtual void SetEfectuarParada(bool b) {efectuar_parada = b;}
	
	void Start () 
	{
		//cada IA apura sus neumaticos de forma distinta
		estado_minimo_neumaticos += Random.Range(-10f, 10f);
	}
	
	void Update () 
	{
		if(!efectuar_parada && script_neumaticos.GetEstadoNeumaticos() < estado_minimo_neumaticos)
			efectuar_parada = true;
	}
	
	//neumaticos que montara la IA en la proxima parada segun el tiempo
	public virtual TipoNeumatico GetNeumaticosAMontarEnProximaParadaIA()
	{
		if(VariablesGlobales.lloviendo)
			return (Random.Range(0, 2) == 0) ? TipoNeumatico.lluvia_intermedios : TipoNeumatico.lluvia_extrema;
		return (TipoNeumatico)Random.Range(0, 4);
	}
}
