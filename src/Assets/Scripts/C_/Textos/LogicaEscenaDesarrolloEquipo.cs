using System;
using UnityEngine;

[Serializable]
public class LogicaEscenaDesarrolloEquipo : MonoBehaviour
{
    public virtual int GetNivelIngenieria()
    {
        return ContarMejorasSede(VariablesGlobales.GetMejorasSedeIngenieriaDesbloqueadas);
    }

    public virtual int GetNivelAerodinamica()
    {
        return ContarMejorasSede(VariablesGlobales.GetMejorasSedeAerodinamicaDesbloqueadas);
    }

    public virtual int GetNivelFormacionIngenieros()
    {
        return ContarMejorasSede(VariablesGlobales.GetMejorasSedeFormacionIngenierosDesbloqueadas);
    }

    public virtual int GetNivelFormacionMecanicos()
    {
        return ContarMejorasSede(VariablesGlobales.GetMejorasSedeFormacionMecanicosDesbloqueadas);
    }

    public virtual int GetNivelDesarrolloEquipo()
    {
        return VariablesGlobales.GetNivelDesarrolloEquipo();
    }

    public virtual float GetTiempoParadaBoxes()
    {
        return VariablesGlobales.GetTiempoParadaBoxes();
    }

    //cada tipo de mejora de la sede tiene 16 niveles: el nivel es cuantos estan desbloqueados
    public virtual int ContarMejorasSede(Func<int, bool> desbloqueada)
    {
        int nivel = 0;
        for (int i = 0; i < 16; i++) if (desbloqueada(i)) nivel++;
        return nivel;
    }
}
