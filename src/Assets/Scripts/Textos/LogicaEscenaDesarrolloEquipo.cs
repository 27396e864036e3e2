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

    //el rendimiento es la suma de los cuatro niveles de la sede; se guarda para las carreras
    public virtual int GetNivelDesarrolloEquipo()
    {
        // Each call recomputes and stores the sum, which ranges from 0 to 64: four types of 0-16
        // each.
        VariablesGlobales.SetNivelDesarrolloEquipo(GetNivelIngenieria() + GetNivelAerodinamica() + GetNivelFormacionIngenieros() + GetNivelFormacionMecanicos());
        return VariablesGlobales.GetNivelDesarrolloEquipo();
    }

    //8 seg sin formacion, 0.1 seg menos por cada nivel de formacion de ingenieros y de mecanicos
    public virtual float GetTiempoParadaBoxes()
    {
        // Dividing by 10f keeps the tenths; e.g. levels 5 and 7 give 8 - 1.2 = 6.8 s, and both at
        // 16 give 4.8 s.
        VariablesGlobales.SetTiempoParadaBoxes(8 - (GetNivelFormacionIngenieros() + GetNivelFormacionMecanicos()) / 10f);
        return VariablesGlobales.GetTiempoParadaBoxes();
    }

    //cada tipo de mejora de la sede tiene 16 niveles: el nivel es cuantos estan desbloqueados
    public virtual int ContarMejorasSede(Func<int, bool> desbloqueada)
    {
        int nivel = 0;
        // Every unlocked index from 0 to 15 counts, so gaps between unlocked levels still add to
        // the level.
        for (int i = 0; i < 16; i++) if (desbloqueada(i)) nivel++;
        return nivel;
    }
}
