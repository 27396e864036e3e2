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

		// cada toque en la carretera crea un waypoint enlazado con el anterior, sin su esfera
		Ejecutar("tocar Carretera", "tocar Carretera");
		Transform nuevos = GameObject.Find("WaypointsNuevos").transform;
		Assert.Equal(2, nuevos.childCount);
		Waypoint primero = nuevos.GetChild(0).GetComponent<Waypoint>(), segundo = nuevos.GetChild(1).GetComponent<Waypoint>();
		Assert.Equal("Waypoint_1", segundo.name);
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
