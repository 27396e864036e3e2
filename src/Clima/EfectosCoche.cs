using UnityEngine;

// efectos visuales del coche del usuario (ClimaCarrera lo busca en el coche Player)
public class EfectosCoche : MonoBehaviour {
}
