using System;
using System.IO;
using UnityEngine;
using Xunit;

// Trabajo 1: el anfitrion construye la escena y la hace correr con las ordenes que se escriben
public class InicioTests : PruebaEscena
{
	[Fact]
	public void ElAnfitrionLeeOrdenesHastaElFinalYGuardaLasPreferencias()
	{
		string archivo = Path.Combine(Path.GetTempPath(), "juego_" + Guid.NewGuid() + ".prefs");
		TextReader entrada = Console.In;
		try
		{
			Console.SetIn(new StringReader("prefs " + archivo + "\nvolar\nfrmes\nframes x\nframes 3\ntocar MasMarchas_2\n"
				+ "escena EscenaPruebasEscenasJugables\nframes 3\ntocar Etapa_0\nsegundos 3\nmostrar\n"));
			Anfitrion.Main(new[] { "EscenaConfiguracionManager" });
		}
		finally { Console.SetIn(entrada); }
		string registro = salida.ToString();
		Assert.Contains("Orden desconocida: volar", registro);
		Assert.Contains("Orden desconocida: frmes", registro);
		Assert.Contains("LoadLevel: EscenaJuego_0", registro);
		Assert.Contains("Escena: EscenaJuego_0", registro);
		Assert.Contains("LuzSemaforo", registro);

		// otra partida recupera lo guardado en el archivo
		float marcha = PlayerPrefs.GetFloat("Velocidad_Marcha_2");
		Assert.True(marcha > 195);
		Motor.Reiniciar();
		Assert.Equal(-1, PlayerPrefs.GetFloat("Velocidad_Marcha_2", -1));
		PlayerPrefs.UsarArchivo(archivo);
		File.Delete(archivo);
		Assert.Equal(marcha, PlayerPrefs.GetFloat("Velocidad_Marcha_2"));
	}
}
