using System.Linq;
using UnityEngine;
using Xunit;

// Trabajos 5, 13, 14, 15 y las tarjetas del trabajo 18: contratacion, resultados, logros y desarrollo del equipo
public class EquipoTests : PruebaEscena
{
	static string Texto(string objeto) => Componente<GUIText>(objeto).text;
	static float X(string objeto) => Componente<GUITexture>(objeto).pixelInset.x;

	[Fact]
	public void ContratarUnPilotoPagaSuCosteYLoMuestra()
	{
		VariablesGlobales.SetDinero(50000);
		Cargar("EscenaPersonal");
		Ejecutar("segundos 1", "tocar Contratar_3", "segundos 1");
		Assert.True(GameObject.Find("PanelValidacion_3"));
		Assert.False(GameObject.Find("PanelesCarrousel"));
		Assert.Equal(TextoJuego.coste_contratacion + "$20000", Texto("TextoCoste_3"));

		Ejecutar("tocar Confirmar_3", "segundos 1");
		Assert.Equal(30000, VariablesGlobales.GetDinero());
		Assert.Equal(3, VariablesGlobales.GetPilotoContratado());
		Assert.Equal(3, PlayerPrefs.GetInt("NombrePiloto"));
		Assert.Equal("$ 30000", Texto("guitext_dinero"));
		Assert.True(GameObject.Find("PilotoContratado_3"));
		Assert.False(GameObject.Find("PilotoContratado_0"));
		Assert.False(GameObject.Find("PanelValidacion_3"));
		Assert.False(GameObject.Find("TarjetaPiloto_3"));

		// sin dinero suficiente: el panel de informacion lo dice y no se paga nada
		Ejecutar("tocar Contratar_8", "segundos 1", "tocar Confirmar_8", "frames 2");
		Assert.Equal(30000, VariablesGlobales.GetDinero());
		Assert.Equal(3, VariablesGlobales.GetPilotoContratado());
		Assert.Equal(TextoJuego.informacion_dinero_insuficiente, Texto("texto_informacion_dinero_insuficiente"));
		Assert.False(GameObject.Find("texto_informacion_escena"));

		// cancelar aparta el panel y devuelve el carrousel
		Ejecutar("segundos 1", "tocar boton_cerrar_panel", "segundos 1", "tocar Cancelar_8", "segundos 1");
		Assert.False(GameObject.Find("PanelValidacion_8"));
		Assert.True(GameObject.Find("PanelesCarrousel"));
		string registro = Ejecutar("tocar Menu Principal", "segundos 2");
		Assert.Contains("LoadLevel: EscenaMenuPrincipal", registro);
		SinErrores();
	}

	[Fact]
	public void LasFlechasYElDeslizamientoCambianLaPaginaDelCarrousel()
	{
		Cargar("EscenaPersonal");
		Ejecutar("segundos 5");
		float pagina_0 = X("Contratar_4");
		Assert.False(GameObject.Find("FlechaIzquierda"));
		Ejecutar("tocar FlechaDerecha", "segundos 5");
		float pagina_1 = X("Contratar_4");
		Assert.Equal(pagina_0 - Screen.width, pagina_1, 0);
		Assert.True(GameObject.Find("FlechaIzquierda"));

		Ejecutar("deslizar -300", "segundos 5");
		Assert.Equal(pagina_0 - 2 * Screen.width, X("Contratar_4"), 0);
		Assert.False(GameObject.Find("FlechaDerecha"));
		Ejecutar("deslizar 300", "segundos 5");
		Assert.Equal(pagina_1, X("Contratar_4"), 0);
		SinErrores();
	}

	[Fact]
	public void LosResultadosAparecenUnoAUnoYDesbloqueanElLogroDeLaVictoria()
	{
		VariablesGlobales.SetDinero(42000);
		PlayerPrefs.SetInt("PUNTUACION_PLAYER_0_CIRCUITO_0", 25);
		Cargar("EscenaResultadoPartida");
		Ejecutar("segundos 1");
		int filas = Enumerable.Range(0, 20).Count(i => GameObject.Find("FilaResultado_" + i));
		Assert.InRange(filas, 3, 5);
		Assert.False(GameObject.Find("BotonInformacion"));
		Ejecutar("segundos 3.5");
		Assert.True(GameObject.Find("FilaResultado_19"));
		Assert.Equal("$ 42000", Texto("guitext_dinero"));
		Assert.True(VariablesGlobales.GetLogrosDesbloqueados(0));
		Assert.True(VariablesGlobales.GetLogrosDesbloqueados(24));
		Assert.False(VariablesGlobales.GetLogrosDesbloqueados(25));
		Assert.Equal(TextoJuego.titulo_logro_0, Texto("mensaje"));
		Assert.Equal("array_texturas_logros_0", Componente<GUITexture>("icono_logro").texture.name);
		Ejecutar("segundos 2");
		Assert.Equal(TextoJuego.titulo_logro_24, Texto("mensaje"));
		Ejecutar("segundos 2");
		Assert.False(GameObject.Find("mensaje"));
		SinErrores();
	}

	[Fact]
	public void LaPantallaDeLogrosMuestraLosDesbloqueadosYPasaPagina()
	{
		VariablesGlobales.SetLogrosDesbloqueados(2);
		Cargar("EscenaLogros");
		Ejecutar("segundos 5");
		Assert.Equal("array_texturas_logros_2", Componente<GUITexture>("IconoLogro_2").texture.name);
		Assert.Equal("textura_logro_vacio", Componente<GUITexture>("IconoLogro_3").texture.name);
		Assert.Equal(TextoJuego.titulo_logro_9, Texto("TituloLogro_9"));
		float x = X("FondoLogro_9");
		Ejecutar("tocar FlechaDerecha", "segundos 5");
		Assert.Equal(x - Screen.width, X("FondoLogro_9"), 0);
		Ejecutar("deslizar 300", "segundos 5");
		Assert.Equal(x, X("FondoLogro_9"), 0);
		// un toque que empieza en la flecha y acaba deslizando no pasa de la ultima pagina
		Ejecutar("tocar FlechaDerecha", "frames 1");
		Motor.Deslizar(Anfitrion.Centro("FlechaDerecha"), -60, 5);
		Ejecutar("segundos 5");
		Assert.Equal(x - 2 * Screen.width, X("FondoLogro_9"), 0);
		Assert.False(GameObject.Find("FlechaDerecha"));
		SinErrores();
	}

	[Fact]
	public void ElDesarrolloDelEquipoMuestraLosNivelesGuardados()
	{
		for (int i = 0; i < 3; i++) VariablesGlobales.SetMejorasSedeIngenieriaDesbloqueadas(i);
		for (int i = 0; i < 16; i++) VariablesGlobales.SetMejorasSedeFormacionMecanicosDesbloqueadas(i);
		VariablesGlobales.SetMejorasSedeFormacionIngenierosDesbloqueadas(5);
		Cargar("EscenaDesarrolloEquipo");
		Ejecutar("frames 2");
		Assert.Equal(TextoJuego.titulo_nivel_ingenieria + ": <color=#ffff00>3</color><color=#ffff00>    $20000</color>", Texto("guitext_titulo_nivel_ingenieria"));
		Assert.Contains(": <color=#ffff00>0</color>", Texto("guitext_titulo_nivel_aerodinamica"));
		Assert.EndsWith(": <color=#ffff00>16</color>", Texto("guitext_titulo_formacion_mecanicos"));
		// rendimiento = 3 + 0 + 1 + 16 niveles; la parada, 8 seg menos 0.1 por cada uno de los 17 de formacion
		Assert.Contains("<color=#ffff00>2%</color>", Texto("guitext_titulo_nivel_rendimiento_coche"));
		Assert.Contains("+ - 6.3 seg", Texto("guitext_titulo_tiempo_parada_boxes"));
		Assert.Equal(6.3f, VariablesGlobales.GetTiempoParadaBoxes(), 4);
		SinErrores();
	}
}
