/*
 * Gives the AI cars a randomised base speed at race start. A single integer offset is drawn for
 * the whole grid, and each slot subtracts its own random amount from a band, so higher indices
 * tend to be slower. It then applies a cap of 80, adds a bonus that grows with total races played,
 * and caps at 80 again. Index 0 is never set or adjusted here.
 */
using UnityEngine;

public class RendimientoIA : MonoBehaviour
{
	private Coche[] array_scripts_coches_carrera;
	public InstanciadorPlayers script_instanciador_players;
	public float velocidad_base_coches;
	
	void Start () {
		array_scripts_coches_carrera = new Coche[20];	
		// The array returned here replaces the one allocated above. Indexing up to 19 requires it
		// to hold at least 20 cars.
		array_scripts_coches_carrera = script_instanciador_players.GetScriptsCochesPlayers();

		int aleatorio;

		// The integer overload excludes its maximum, so the offset is 1 to 9. For example, base 70
		// and offset 5 give slot 1 a value between 73.5 and 74.5.
		aleatorio = Random.Range(1,10);

		array_scripts_coches_carrera[6].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(0f,1f)));
		array_scripts_coches_carrera[13].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(0f,1f)));
		
		array_scripts_coches_carrera[1].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(0.5f,1.5f)));
		array_scripts_coches_carrera[7].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(0.5f,1.5f)));
		array_scripts_coches_carrera[14].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(0.5f,1.5f)));
		
		array_scripts_coches_carrera[2].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(1f,2f)));
		array_scripts_coches_carrera[8].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(1f,2f)));
		array_scripts_coches_carrera[15].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(1f,2f)));
		
		array_scripts_coches_carrera[3].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(1.5f,2.5f)));
		array_scripts_coches_carrera[9].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(1.5f,2.5f)));
		array_scripts_coches_carrera[16].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(1.5f,2.5f)));
		
		array_scripts_coches_carrera[4].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(2f,2.5f)));
		array_scripts_coches_carrera[10].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(2f,2.5f)));
		array_scripts_coches_carrera[17].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(2f,2.5f)));
		
		array_scripts_coches_carrera[5].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(2.5f,3f)));
		array_scripts_coches_carrera[11].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(2.5f,3f)));
		array_scripts_coches_carrera[18].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(2.5f,3f)));
		array_scripts_coches_carrera[12].SetVelocidadBase(velocidad_base_coches + (aleatorio - Random.Range(2.5f,3f)));
		array_scripts_coches_carrera[19].SetVelocidadBase(velocidad_base_coches + (aleatorio -Random.Range(2.5f,3f)));
	
		// The first cap keeps every car at or below 80 before the career bonus is added.
		for(int i = 1; i < array_scripts_coches_carrera.Length; i++)
		{
			if(array_scripts_coches_carrera[i].GetVelocidadBase() > 80)
			array_scripts_coches_carrera[i].SetVelocidadBase(80);
		}
		
		int carreras_totales = VariablesGlobales.GetCarrerasTotalesJuego();
		
		// Each race played adds 0.05, with a ceiling of 10. For example, 40 races add 2, and 200
		// or more races add 10.
		float desviacion = carreras_totales * 0.05f;
		if(desviacion > 10) desviacion = 10;

		for(int i = 1; i < array_scripts_coches_carrera.Length; i++)
		{
			array_scripts_coches_carrera[i].SetVelocidadBase(array_scripts_coches_carrera[i].GetVelocidadBase() + desviacion);
		}

		// The cap is applied again so the bonus cannot push a car past 80.
		for(int i = 1; i < array_scripts_coches_carrera.Length; i++)
		{
			if(array_scripts_coches_carrera[i].GetVelocidadBase() > 80)
			array_scripts_coches_carrera[i].SetVelocidadBase(80);
		}
	}
}
