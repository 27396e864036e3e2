/*
 * Reveals a results list one row at a time. The Start coroutine hides the info button and waits
 * retardo seconds before each row, including the first. Once all rows are visible, it refreshes
 * the money HUD.
 */
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class ListadoResultados : MonoBehaviour {
    public float retardo;
    public GUITexture[] array_lista_elementos;
    public GameObject boton_informacion;
    public GameObject posicion_grande;
    public HUDDineroBarraSuperior script_hud_dinero;

    public virtual IEnumerator Start()
    {
        this.boton_informacion.SetActive(false);
        int i = 0;
        while (i < this.array_lista_elementos.Length)
        {
            yield return new WaitForSeconds(this.retardo);
            this.array_lista_elementos[i].gameObject.SetActive(true);
            i++;
        }
        this.script_hud_dinero.ActualizarHUDDinero(true);
    }

    public virtual void Main()
    {
    }
}
