using UnityEngine;

[System.Serializable]
public class HUDDineroBarraSuperior : MonoBehaviour {
    //texto con el dinero en la barra superior de los menus
    public GUIText guitext_dinero;

    public virtual void Start()
    {
        this.ActualizarHUDDinero(true);
    }

    //muestra (o esconde) el dinero guardado
    public virtual void ActualizarHUDDinero(bool mostrar)
    {
        this.guitext_dinero.text = "$ " + VariablesGlobales.GetDinero();
        this.guitext_dinero.enabled = mostrar;
    }
}
