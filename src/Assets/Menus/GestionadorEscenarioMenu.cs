/*
 * Keeps a single menu scenery object across scene loads. This object survives loads, a duplicate
 * tagged scenery is destroyed, a missing one is created from the prefab, and the referenced
 * scenery is removed in the three scenes Start lists.
 */
using System;
using UnityEngine;

[Serializable]
public class GestionadorEscenarioMenu : MonoBehaviour
{
    public GameObject escenario_menus;

    public GameObject prefab_escenario_menu;

    public GestionadorEscenarioMenu()
    {
    }

    public virtual void Awake()
    {
        DontDestroyOnLoad(this.gameObject);
        GameObject[] EscenariosMenu = null;
        EscenariosMenu = GameObject.FindGameObjectsWithTag("EscenarioMenus");
        // More than one tagged object means a copy already exists, so the referenced one is
        // destroyed.
        if(EscenariosMenu.Length > 1)
        {
            Destroy(escenario_menus.gameObject);
            Debug.Log("jhjkh");
        }
        else if(EscenariosMenu.Length == 0)
        {
            Debug.Log("1111");
            Instantiate(prefab_escenario_menu);
        }
    }

    public virtual void Start()
    {
        if((Application.loadedLevelName == "EscenaDesarrolloCoche") || (Application.loadedLevelName == "EscenaConfiguracionManager") || (Application.loadedLevelName == "EscenaJuego"))
        {
            Destroy(escenario_menus);
        }
    }

    public virtual void Main()
    {
    
    }
}
