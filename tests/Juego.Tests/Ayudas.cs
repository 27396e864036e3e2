using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Cada prueba empieza con el motor vacio y carga su escena de la tabla de examples/Escenas.
public abstract class PruebaEscena
{
	protected readonly StringWriter salida = new StringWriter();

	protected PruebaEscena()
	{
		Motor.Reiniciar();
		Motor.Salida = salida;
		// lo estatico del juego vuelve a como esta al abrirlo: pantalla, tiempo seco, carrera sin abandonar
		Screen.width = 1024; Screen.height = 768;
		VariablesGlobales.clima = Clima.soleado;
		VariablesGlobales.lloviendo = false;
		VariablesGlobales.abandonar_carrera = false;
	}

	protected void Cargar(string escena)
	{
		Anfitrion.Iniciar(escena);
	}

	// el programa de inicio, con las lineas que escribiria el usuario
	protected void Arrancar(string entrada, params string[] args)
	{
		TextReader teclado = Console.In;
		try
		{
			Console.SetIn(new StringReader(entrada));
			Anfitrion.Main(args);
		}
		finally { Console.SetIn(teclado); }
	}

	protected string Ejecutar(params string[] ordenes)
	{
		int desde = salida.ToString().Length;
		foreach (string o in ordenes) Anfitrion.Ejecutar(o);
		return salida.ToString().Substring(desde);
	}

	protected void SinErrores() => Assert.True(Motor.Errores.Count == 0, string.Join("\n", Motor.Errores));

	protected static T Componente<T>(string objeto) where T : Component =>
		Motor.Objetos.Where(g => g.name == objeto).Select(g => g.GetComponent<T>()).First(c => c != null);
}
