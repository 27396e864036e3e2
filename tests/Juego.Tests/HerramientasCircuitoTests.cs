using System.Linq;
using UnityEngine;
using Xunit;

// Trabajo 20: las herramientas para construir circuitos
public class HerramientasCircuitoTests : PruebaEscena
{
	[Fact]
	public void LasHerramientasCreanWaypointsEnlazadosYColocanElDecorado()
	{
		Cargar("EscenaCreadorCircuito");
		string registro = Ejecutar("frames 2");
		Assert.Contains("Debug.Log: Obstaculo", registro);
		Assert.Equal(5 * 24, Motor.Objetos.Count(g => g.name == "Cubo(Clone)"));
		Assert.Equal(500, Terrain.activeTerrain.basemapDistance);

		// la camara ve el terreno: el toque le da a el y no crea ningun waypoint
		Assert.True(Physics.Raycast(Camera.main.ScreenPointToRay(Anfitrion.Centro("Terreno")), out RaycastHit hit, 10000) && hit.collider.gameObject.tag == "Terreno");
		Ejecutar("tocar Terreno");
		Transform nuevos = GameObject.Find("WaypointsNuevos").transform;
		Assert.Equal(0, nuevos.childCount);

		// cada toque en la carretera, tambien sobre un waypoint del ovalo, crea un waypoint enlazado con el anterior, sin su esfera
		Ejecutar("tocar Carretera", "tocar Waypoint_12");
		Assert.Equal(2, nuevos.childCount);
		Waypoint primero = nuevos.GetChild(0).GetComponent<Waypoint>(), segundo = nuevos.GetChild(1).GetComponent<Waypoint>();
		Assert.Equal("Waypoint_1", segundo.name);
		Assert.Equal(-320, segundo.transform.position.z, 0);
		Assert.True(primero.GetNext() == segundo);
		Assert.Null(primero.transform.Find("Sphere"));
		Assert.Equal(0, primero.transform.position.y, 2);

		// los arboles son del editor: en juego quedan parados hasta que se les pide colocarse
		PosicionadorAlturaArbol arbol = GameObject.Find("Arbol_0").GetComponent<PosicionadorAlturaArbol>();
		Assert.False(arbol.enabled);
		arbol.PosicionarArbol();
		Assert.Equal(5, arbol.transform.position.y, 2);
		SinErrores();
	}
}
