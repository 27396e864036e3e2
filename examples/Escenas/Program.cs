// El anfitrion: hace la parte del motor. Construye la primera escena y lee una orden por linea.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Anfitrion
{
	/// <summary>
	/// This is a snapshot of PlayerPrefs from the last report. Mostrar prints only keys that are
	/// new or whose value differs from it.
	/// </summary>
	static Dictionary<string, object> prefsMostradas = new Dictionary<string, object>();

	public static void Main(string[] args)
	{
		// una primera linea "prefs ARCHIVO" se aplica antes de construir la primera escena, como en Unity
		string linea = Console.ReadLine();
		// A leading prefs line runs before the scene is built, and linea becomes empty, which the
		// loop's first Ejecutar ignores. Any other first line runs after the scene has loaded.
		if (linea != null && linea.Trim().StartsWith("prefs ")) { Ejecutar(linea); linea = ""; }
		// The first argument names the starting scene, defaulting to the main menu.
		Iniciar(args.Length > 0 ? args[0] : "EscenaMenuPrincipal");
		for (; linea != null; linea = Console.ReadLine()) Ejecutar(linea);
	}

	public static void Iniciar(string escena)
	{
		Escenas.Registrar();
		// The snapshot is taken before loading, so the first Mostrar also reports preferences that
		// the starting scene changed.
		prefsMostradas = new Dictionary<string, object>(PlayerPrefs.Valores);
		Motor.CargarEscena(escena);
	}

	public static void Ejecutar(string linea)
	{
		// The split happens at the first space only. The rest of the line becomes the argument,
		// trimmed.
		string[] partes = linea.Trim().Split(new[] { ' ' }, 2);
		string arg = partes.Length > 1 ? partes[1].Trim() : "";
		try
		{
			switch (partes[0])
			{
				case "": break;
				case "escena": Motor.Salida.WriteLine("LoadLevel: " + arg); Motor.CargarEscena(arg); break;
				case "tocar": Motor.Tocar(Centro(arg)); break;
				case "deslizar": Motor.Deslizar(new Vector2(Screen.width / 2f, Screen.height / 2f), Numero(arg), 5); break;
				// The cast truncates, so "2.9" runs 2 frames.
				case "frames": Motor.Frames((int)Numero(arg)); break;
				case "segundos": Motor.Segundos(Numero(arg)); break;
				case "mostrar": Motor.Salida.Write(Mostrar()); break;
				case "prefs": PlayerPrefs.UsarArchivo(arg); break;
				default: Motor.Salida.WriteLine("Orden desconocida: " + partes[0] + " (escena, tocar, deslizar, frames, segundos, mostrar, prefs)"); break;
			}
		}
		catch (Exception e) when (e is FormatException || e is ArgumentException)
		{
			Motor.Salida.WriteLine(e.Message);
		}
	}

	/// <summary>
	/// With the invariant culture, decimals use a dot whatever the machine's locale.
	/// </summary>
	static float Numero(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	// el centro del GUITexture del objeto, o su punto en pantalla si es un objeto de la escena
	public static Vector2 Centro(string nombre)
	{
		// Only active objects whose name matches exactly are candidates. The first one with a
		// GUITexture wins over any 3D object.
		List<GameObject> candidatos = Motor.Objetos.Where(g => g.name == nombre && g.activeInHierarchy).ToList();
		GUITexture boton = candidatos.Select(g => g.guiTexture).FirstOrDefault(t => t != null);
		if (boton != null)
		{
			Rect r = boton.Rectangulo();
			return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
		}
		if (candidatos.Count > 0 && Camera.main != null)
		{
			// solo se toca lo que se ve: un punto fuera de la pantalla no es un toque
			Vector3 p = Camera.main.WorldToScreenPoint(candidatos[0].transform.position);
			// A z of 0 or less means the point is behind the camera.
			if (p.z <= 0 || p.x < 0 || p.y < 0 || p.x > Screen.width || p.y > Screen.height) throw new ArgumentException(nombre + " no esta en la pantalla");
			return p;
		}
		throw new ArgumentException("No hay ningun objeto activo llamado " + nombre);
	}

	public static string Mostrar()
	{
		StringWriter s = new StringWriter();
		s.WriteLine("Escena: " + Application.loadedLevelName);
		List<GameObject> activos = Motor.Objetos.Where(g => g.activeInHierarchy).ToList();
		// Empty or disabled texts are skipped. Line breaks become " | " so each text stays on one
		// output line.
		foreach (GUIText t in activos.Select(g => g.guiText).Where(t => t != null && t.enabled && t.text != ""))
			s.WriteLine("  " + t.name + ": " + t.text.Replace("\n", " | "));
		s.WriteLine("  GUITextures: " + string.Join(", ", activos.Where(g => g.guiTexture != null && g.guiTexture.enabled).Select(g => g.name + (g.guiTexture.texture != null ? "=" + g.guiTexture.texture.name : ""))));
		string particulas = string.Join(", ", activos.Where(g => g.GetComponent<ParticleSystem>() != null).Select(g => g.name));
		if (particulas != "") s.WriteLine("  Particulas: " + particulas);
		// Labels are joined with spaces, and each " \n " starts a new indented line.
		if (Motor.Etiquetas.Count > 0) s.WriteLine("  OnGUI:\n    " + string.Join(" ", Motor.Etiquetas).Replace(" \n ", "\n    ").TrimEnd());
		foreach (var p in PlayerPrefs.Valores.Where(p => !prefsMostradas.TryGetValue(p.Key, out object v) || !v.Equals(p.Value)).OrderBy(p => p.Key))
			s.WriteLine("  PlayerPrefs " + p.Key + " = " + Convert.ToString(p.Value, CultureInfo.InvariantCulture));
		// Renewing the snapshot means each change is reported once. Deleted keys are never
		// reported, because only current values are walked.
		prefsMostradas = new Dictionary<string, object>(PlayerPrefs.Valores);
		return s.ToString();
	}
}
