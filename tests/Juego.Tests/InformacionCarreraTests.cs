using System.Linq;
using UnityEngine;
using Xunit;

// Trabajo 12: la informacion de la carrera (HUD, avisos, clima, sonido, impactos, paradas de la IA)
public class InformacionCarreraTests : PruebaEscena
{
	static Coche Coche(string nombre) => GameObject.Find(nombre).GetComponent<Coche>();
	static string Texto(string objeto) => Componente<GUIText>(objeto).text;

	[Fact]
	public void ElHUDMuestraLaCarreraYAvisaDeNeumaticosGastados()
	{
		Cargar("EscenaJuego_0");
		Ejecutar("segundos 3");
		AudioSource motor = GameObject.Find("SonidoMotorPlayer").audio;
		Assert.True(motor.isPlaying);
		Assert.Equal(0.2f, motor.pitch);
		Ejecutar("segundos 8");
		Assert.True(motor.pitch > 0.2f);
		Assert.StartsWith(TextoJuego.tiempo_actual_crono, Texto("guitext_crono_actual"));
		Assert.Equal("1º", Texto("PosicionListado_0"));
		Assert.True(Componente<GUITexture>("BarraGasolina").pixelInset.width < 100);
		Assert.Equal("array_texturas_tiempo_meteorologico_0", Componente<GUITexture>("hud_tiempo_actual").texture.name);
		Assert.NotEqual(Quaternion.identity, GameObject.Find("Player").transform.Find("Ruedas").localRotation);
		Assert.Equal(5, GameObject.Find("PlayerIA_5").GetComponent<PosicionadorAlturaIndicadorMinimap>().indicador.transform.localPosition.y);
		Vector3 pantalla = Camera.main.WorldToScreenPoint(GameObject.Find("Player").transform.position);
		Assert.Equal(pantalla.x, Componente<GUITexture>("LineaPlayer").pixelInset.x, 0);
		// el texto de la estrategia queda centrado en su boton ya colocado
		PosicionadorHUDEstrategiaPlayer estrategia = GameObject.Find("HUD").GetComponent<PosicionadorHUDEstrategiaPlayer>();
		Rect boton = estrategia.boton_estrategia.pixelInset;
		Assert.Equal(boton.y + boton.height * 0.5f, estrategia.guitext_estrategia.pixelOffset.y, 1);

		// neumaticos gastados: el HUD y el copiloto avisan
		Coche("Player").script_neumaticos.estado_neumaticos = 15;
		Ejecutar("segundos 9");
		Assert.True(GameObject.Find("IconoAtencion"));
		Assert.True(GameObject.Find("IconoNeumaticos"));
		Assert.False(GameObject.Find("IconoGasolina"));
		Assert.Equal(TextoJuego.neumaticos_mal_estado, Texto("mensaje"));
		SinErrores();
	}

	[Fact]
	public void LaLluviaMojaLaPistaYAlParaLaSeca()
	{
		VariablesGlobales.clima = Clima.lluvioso;
		VariablesGlobales.lloviendo = false;
		VariablesGlobales.tiempo_inicio_lluvia = 5;
		VariablesGlobales.duracion_lluvia = 20;
		Cargar("EscenaJuego_0");
		Ejecutar("segundos 2");
		Assert.False(GameObject.Find("ParticulasLluvia"));
		Assert.Equal("textura_pista_seca", Componente<GUITexture>("hud_estado_pista").texture.name);
		Ejecutar("tocar x3", "segundos 3");
		Assert.True(GameObject.Find("ParticulasLluvia"));
		Ejecutar("segundos 7");
		Assert.Equal("textura_pista_mojada", Componente<GUITexture>("hud_estado_pista").texture.name);
		Ejecutar("segundos 5");
		Assert.False(GameObject.Find("ParticulasLluvia"));
		Ejecutar("segundos 10");
		Assert.Equal("textura_pista_seca", Componente<GUITexture>("hud_estado_pista").texture.name);
		SinErrores();
	}

	[Fact]
	public void UnChoqueSacaParticulasYLaIAParaEnBoxesConAviso()
	{
		// en la parrilla el usuario pasa al carril del coche de al lado: al salir chocan
		Cargar("EscenaJuego_0");
		Ejecutar("segundos 2", "tocar BotonCarrilDerecha", "segundos 4.5");
		Coche player = Coche("Player");
		Assert.True(player.GetColisionando());
		Assert.False(GameObject.Find("GameLogic").GetComponent<ControlCocheUsuario>().enabled);
		Assert.Contains("Particulas: ParticulasImpacto(Clone)\n", Ejecutar("mostrar"));
		Assert.False(Coche("PlayerIA_0").GetColisionando());
		Ejecutar("segundos 3");
		Assert.False(player.GetColisionando());
		Assert.True(GameObject.Find("GameLogic").GetComponent<ControlCocheUsuario>().enabled);
		Assert.Equal(8, GameObject.Find("punto_instanciacion_particulas_0").transform.childCount);

		// una IA con los neumaticos gastados entra en boxes, cambia neumaticos y sale el aviso
		Coche ia = Coche("PlayerIA_3");
		ia.script_neumaticos.estado_neumaticos = 10;
		Ejecutar("tocar x3");
		for (int i = 0; i < 40 && ia.GetNumeroParadas() == 0; i++) Ejecutar("segundos 0.5");
		Assert.Equal(1, ia.GetNumeroParadas());
		Assert.Equal(100, ia.script_neumaticos.GetEstadoNeumaticos(), 0);
		Assert.StartsWith(VariablesGlobales.array_nombres_pilotos_ia[3] + "\nStops 1\nPITSTOP", Componente<GUIText>("guitext_nombre_piloto").text);
		SinErrores();
	}
}
