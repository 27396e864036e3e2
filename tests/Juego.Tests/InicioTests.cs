using System;
using System.IO;
using UnityEngine;
using Xunit;

// Trabajo 1: el anfitrion construye la escena y la hace correr con las ordenes que se escriben
public class InicioTests : PruebaEscena
{
	[Fact]
	public void ElAnfitrionLeeOrdenesHastaElFinalDeLaEntrada()
	{
		Arrancar("volar\nframes x\nframes 3\ntocar MasMarchas_2\ntocar Nadie\n"
			+ "escena EscenaPruebasEscenasJugables\nframes 3\ntocar Etapa_0\nsegundos 3\nmostrar\n", "EscenaConfiguracionManager");
		string registro = salida.ToString();
		Assert.Contains("Orden desconocida: volar", registro);
		Assert.Contains("No hay ningun objeto activo llamado Nadie", registro);
		Assert.True(PlayerPrefs.GetFloat("Velocidad_Marcha_2") > 195);
		Assert.Contains("LoadLevel: EscenaPruebasEscenasJugables", registro);
		Assert.Contains("LoadLevel: EscenaJuego_0", registro);
		Assert.Contains("Escena: EscenaJuego_0", registro);
		Assert.Contains("LuzSemaforo", registro);
		SinErrores();
	}
}
