using UnityEngine;
[System.Serializable]
public class EfectoImpacto : MonoBehaviour{
	//punto del coche donde aparecen las particulas del impacto
	public GameObject punto_impacto;
	public PoolManager script_pool_manager;
	private GameObject particulas_impacto;
	//activa las particulas del impacto una sola vez mientras dura la colision
	public void ActivarImpacto(float velocidad){
		if (particulas_impacto == null || !particulas_impacto.activeSelf)
			particulas_impacto = script_pool_manager.ActivarParticulas_0(punto_impacto);
	}
	//devuelve las particulas al pool
	public void DesactivarImpacto(){
		if (particulas_impacto != null && particulas_impacto.activeSelf)
			((Reset) particulas_impacto.GetComponent("Reset")).Resetear();
		particulas_impacto = null;
	}
}
