using System;
using UnityEngine;

[Serializable]
public class GestionadorSonido : MonoBehaviour
{
    //efectos de sonido de la carrera (motor, boxes, botones...)
    public AudioSource[] array_efectos_sonido;

    //silencia o activa los efectos de sonido, la musica no se toca
    public virtual void ActivarEfectosSonidos(bool activar)
    {
        for(int i = 0; (i < array_efectos_sonido.Length); i++)
        {
            array_efectos_sonido[i].mute = !activar;
        }
    }
}
