/*
 * Shows one tip when the main menu starts, chosen by a persisted count of tips already shown, then
 * advances that count so the next visit shows the next tip. Counts 0, 1 and 2 select the three
 * tips, and from 3 onward nothing is shown.
 */
using System;
using UnityEngine;

[Serializable]
public class GestionadorConsejosMenuPrincipal : MonoBehaviour
{
    public LogicaPanelInformacion script_logica_panel_informacion;

    public GameObject panel_informacion;

    public AudioSource sonido_desplazamiento_botones;

    public GestionadorConsejosMenuPrincipal()
    {
    }

    public virtual void Start()
    {
        if(VariablesGlobales.GetConsejosMostrados() == 0)
        {
            MostrarConsejo(TextoJuego.consejo_0);
            VariablesGlobales.SetConsejosMostrados(VariablesGlobales.GetConsejosMostrados() + 1);
        }
        else if(VariablesGlobales.GetConsejosMostrados() == 1)
        {
            MostrarConsejo(TextoJuego.consejo_1);
            VariablesGlobales.SetConsejosMostrados(VariablesGlobales.GetConsejosMostrados() + 1);
        }
        else if(VariablesGlobales.GetConsejosMostrados() == 2)
        {
            MostrarConsejo(TextoJuego.consejo_2);
            VariablesGlobales.SetConsejosMostrados(VariablesGlobales.GetConsejosMostrados() + 1);
        }
    }

    public virtual void MostrarConsejo(String i)
    {
        // Plays the button sound, loads the text into the information panel and makes the panel
        // visible before DesactivarGUI is called on it.
        sonido_desplazamiento_botones.PlayOneShot(sonido_desplazamiento_botones.clip, 1);
        script_logica_panel_informacion.SetMensajeInformacion(i);
        script_logica_panel_informacion.SetMensaje(0);
        panel_informacion.SetActive(true);
        script_logica_panel_informacion.DesactivarGUI();
    }

    public virtual void Main()
    {
    
    }
}
