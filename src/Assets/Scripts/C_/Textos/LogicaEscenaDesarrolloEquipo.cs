using System;
using UnityEngine;

[Serializable]
public class LogicaEscenaDesarrolloEquipo : MonoBehaviour
{
    //cada tipo de mejora de la sede tiene 16 niveles
    private int niveles_sede = 16;

    public virtual int GetNivelIngenieria()
    {
        int nivel = 0;
        for (int i = 0; i < niveles_sede; i++) if (VariablesGlobales.GetMejorasSedeIngenieriaDesbloqueadas(i)) nivel++;
        return nivel;
    }

    public virtual int GetNivelAerodinamica()
    {
        int nivel = 0;
        for (int i = 0; i < niveles_sede; i++) if (VariablesGlobales.GetMejorasSedeAerodinamicaDesbloqueadas(i)) nivel++;
        return nivel;
    }

    public virtual int GetNivelFormacionIngenieros()
    {
        int nivel = 0;
        for (int i = 0; i < niveles_sede; i++) if (VariablesGlobales.GetMejorasSedeFormacionIngenierosDesbloqueadas(i)) nivel++;
        return nivel;
    }

    public virtual int GetNivelFormacionMecanicos()
    {
        int nivel = 0;
        for (int i = 0; i < niveles_sede; i++) if (VariablesGlobales.GetMejorasSedeFormacionMecanicosDesbloqueadas(i)) nivel++;
        return nivel;
    }

    public virtual int GetNivelDesarrolloEquipo()
    {
        return VariablesGlobales.GetNivelDesarrolloEquipo();
    }

    public virtual float GetTiempoParadaBoxes()
    {
        return VariablesGlobales.GetTiempoParadaBoxes();
    }
}
