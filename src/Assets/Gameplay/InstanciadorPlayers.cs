using UnityEngine;

[System.Serializable]
public class InstanciadorPlayers : MonoBehaviour
{
	//prefabs del coche del usuario y de los coches de la IA
	public GameObject prefab_player;
	public GameObject prefab_ia;
	//separacion entre filas y entre columnas de la parrilla de salida
	public float separacion_filas = 8;
	public float separacion_columnas = 4;
	
	private GameObject[] array_players;
	private Coche[] array_scripts_coches;
	private Neumaticos[] array_scripts_neumaticos;
	private Piloto[] array_scripts_pilotos;
	
	public virtual GameObject[] GetPlayers() {return array_players;}
	public virtual Coche[] GetScriptsCochesPlayers() {return array_scripts_coches;}
	public virtual Neumaticos[] GetScriptsNeumaticosPlayers() {return array_scripts_neumaticos;}
	public virtual Piloto[] GetScriptsPilotosPlayers() {return array_scripts_pilotos;}
	
	//los coches se crean antes de que GameLogic y el HUD los lean en su Start
	public virtual void Awake()
	{
		array_players = new GameObject[20];
		array_scripts_coches = new Coche[20];
		array_scripts_neumaticos = new Neumaticos[20];
		array_scripts_pilotos = new Piloto[20];
		
		//la parrilla se coloca detras del primer waypoint, en la direccion de la carrera
		Transform waypoint_salida = GameObject.Find("Waypoint_0").transform;
		Waypoint siguiente = waypoint_salida.GetComponent<Waypoint>().GetNext();
		Quaternion rotacion = Quaternion.LookRotation(siguiente.transform.position - waypoint_salida.position);
		
		for(int i = 0; i < 20; i++)
		{
			//dos columnas, la columna 0 en el carril 2 (izquierda) y la columna 1 en el carril 0 (derecha)
			int carril = (i % 2 == 0) ? 2 : 0;
			Vector3 posicion = waypoint_salida.position 
				+ rotacion * (Vector3.back * separacion_filas * (i / 2 + 1)) 
				+ rotacion * ((carril == 2 ? Vector3.left : Vector3.right) * separacion_columnas);
				
			GameObject coche = (GameObject)Instantiate(i == 0 ? prefab_player : prefab_ia, posicion, rotacion);
			coche.name = (i == 0) ? "Player" : "PlayerIA_" + (i - 1);
			coche.tag = (i == 0) ? "Player" : "PlayerIA";
			
			array_players[i] = coche;
			array_scripts_coches[i] = coche.GetComponent<Coche>();
			array_scripts_coches[i].SetCarrilActual(carril);
			array_scripts_neumaticos[i] = coche.GetComponent<Neumaticos>();
			array_scripts_pilotos[i] = coche.GetComponent<Piloto>();
		}
	}
}
