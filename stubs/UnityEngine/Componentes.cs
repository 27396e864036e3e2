// Stand-in for the engine services and components of the Unity 4 engine (UnityEngine) that the scripts
// call: Time, Input, Screen, Application, PlayerPrefs, Debug, the GUI elements, audio, lights, cameras,
// colliders with Physics.Raycast and Collision, particle markers, render settings and asset placeholders.
// Nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		internal const float paso = 0.02f;
		public static float time { get; private set; }
		/// <summary>
		/// deltaTime is a fixed 0.02 seconds times timeScale in this stub, unlike Unity, which
		/// measures the real length of each frame.
		/// </summary>
		public static float deltaTime => paso * timeScale;
		public static float timeScale = 1;
		internal static void Avanzar() => time += deltaTime;
		internal static void Reiniciar() { time = 0; timeScale = 1; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public static class Input
	{
		static readonly Queue<Touch> cola = new Queue<Touch>();
		static Touch[] toques = new Touch[0];
		public static Vector3 mousePosition;
		public static int touchCount => toques.Length;
		public static Touch GetTouch(int i) => toques[i];
		/// <summary>
		/// Only button 0 is answered here, and it is true only when a touch began in this frame;
		/// real mouse clicks never count, unlike Unity, which reads the mouse buttons.
		/// </summary>
		public static bool GetMouseButtonDown(int boton) => boton == 0 && toques.Any(t => t.phase == TouchPhase.Began);
		internal static void Encolar(Touch t) => cola.Enqueue(t);
		// un toque de la cola en cada frame; el raton sigue al dedo
		internal static void SiguienteFrame()
		{
			// At most one queued touch is handed out per frame in this stub, so touchCount is
			// never above 1, unlike Unity's live multi-touch.
			toques = cola.Count > 0 ? new[] { cola.Dequeue() } : new Touch[0];
			if (toques.Length > 0) mousePosition = toques[0].position;
		}
		internal static void Reiniciar() { cola.Clear(); toques = new Touch[0]; mousePosition = Vector3.zero; }
	}

	public static class Screen
	{
		public static int width = 1024, height = 768;
		public static int sleepTimeout;
	}

	public static class SleepTimeout { public const int NeverSleep = -1, SystemSetting = -2; }

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		public static void LoadLevel(string nombre)
		{
			Motor.Salida.WriteLine("LoadLevel: " + nombre);
			Motor.PedirEscena(nombre);
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> valores = new Dictionary<string, object>();
		static string archivo;

		public static int GetInt(string clave, int defecto = 0) => valores.TryGetValue(clave, out object v) && v is int i ? i : defecto;
		public static float GetFloat(string clave, float defecto = 0) => valores.TryGetValue(clave, out object v) && v is float f ? f : defecto;
		public static void SetInt(string clave, int valor) => Guardar(clave, valor);
		public static void SetFloat(string clave, float valor) => Guardar(clave, valor);
		static void Save()
		{
			if (archivo != null)
				File.WriteAllLines(archivo, valores.Select(p => p.Key + "\t" + (p.Value is int ? "int" : "float") + "\t" + Convert.ToString(p.Value, CultureInfo.InvariantCulture)));
		}
		/// <summary>
		/// Each Set writes the whole file at once in this stub, unlike Unity, which holds changes
		/// until PlayerPrefs.Save is called or the game quits.
		/// </summary>
		static void Guardar(string clave, object valor) { valores[clave] = valor; Save(); }

		// el anfitrion elige el archivo en el que se guardan; lo que ya tenga se carga
		public static void UsarArchivo(string ruta)
		{
			archivo = ruta;
			if (!File.Exists(ruta)) { Save(); return; }
			foreach (string[] p in File.ReadAllLines(ruta).Select(l => l.Split('\t')).Where(p => p.Length == 3))
				valores[p[0]] = p[1] == "int" ? int.Parse(p[2], CultureInfo.InvariantCulture) : (object)float.Parse(p[2], CultureInfo.InvariantCulture);
		}
		public static IDictionary<string, object> Valores => new Dictionary<string, object>(valores);
		internal static void Reiniciar() { valores.Clear(); archivo = null; }
	}

	public static class Debug
	{
		public static void Log(object mensaje) => Motor.Salida.WriteLine("Debug.Log: " + mensaje);
		public static void Log(object mensaje, Object contexto) => Log(mensaje + " (" + contexto?.name + ")");
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ExecuteInEditMode : Attribute { }

	public static class Gizmos
	{
		public static Color color;
		/// <summary>
		/// Gizmos draw nothing in this stub, unlike Unity, which draws them in the editor's scene
		/// view.
		/// </summary>
		public static void DrawLine(Vector3 desde, Vector3 hasta) { }
		public static void DrawIcon(Vector3 centro, string nombre, bool escalar) { }
	}

	public enum FogMode { Linear = 1, Exponential, ExponentialSquared }
	public enum LightShadows { None, Hard, Soft }

	public static class RenderSettings
	{
		public static Color ambientLight, fogColor;
		public static bool fog;
		public static FogMode fogMode;
		public static float fogDensity, fogStartDistance, fogEndDistance;
		public static Material skybox;
	}

	// ---- recursos: marcadores en blanco con nombre ----
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Material : Object { }
	public class GUISkin : Object { public GUIStyle label = new GUIStyle(); }
	public class GUIStyle { public GUIStyleState normal = new GUIStyleState(); public int fontSize; public RectOffset margin = new RectOffset(); }
	public class GUIStyleState { public Texture2D background; }
	public class RectOffset { public int left, right, top, bottom; }
	public class AudioClip : Object { public float length = 1; }

	public static class Resources
	{
		/// <summary>
		/// Any path and type give a new blank Texture2D named after the path here, unlike Unity,
		/// which returns null for a missing asset and otherwise an asset of the requested type.
		/// </summary>
		public static Object Load(string ruta, Type tipo) => new Texture2D { name = ruta };
	}

	// ---- elementos del GUI ----
	public class GUIElement : Behaviour
	{
		public bool HitTest(Vector3 punto) => Rectangulo().Contains(punto);
		/// <summary>
		/// A GUIText gets a zero-size rectangle here, so its HitTest is false for every point,
		/// unlike Unity, which tests the text's screen area.
		/// </summary>
		public virtual Rect Rectangulo() => new Rect(transform.position.x * Screen.width, transform.position.y * Screen.height, 0, 0);
	}

	public sealed class GUITexture : GUIElement
	{
		public Texture texture;
		public Color color = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		public Rect pixelInset = Motor.SiguienteRectangulo();
		public override Rect Rectangulo()
		{
			Rect r = base.Rectangulo();
			return new Rect(r.x + pixelInset.x, r.y + pixelInset.y, pixelInset.width, pixelInset.height);
		}
	}

	public sealed class GUIText : GUIElement
	{
		public string text = "";
		public Color color = Color.white;
		public Vector2 pixelOffset;
		public int fontSize;
	}

	public sealed class GUILayoutOption { internal float ancho; }

	public static class GUILayout
	{
		public static GUILayoutOption Width(float ancho) => new GUILayoutOption { ancho = ancho };
		public static void Label(string texto, params GUILayoutOption[] opciones) => Motor.Etiquetas.Add(texto);
		public static void BeginArea(Rect zona) { }
		public static void EndArea() { }
		public static void BeginHorizontal(params GUILayoutOption[] opciones) { }
		public static void EndHorizontal() { if (Motor.Etiquetas.Count > 0) Motor.Etiquetas.Add("\n"); }
	}

	public static class GUI { public static GUISkin skin; }

	// ---- audio: no suena nada, cada reproduccion queda anotada ----
	public static class AudioListener { public static float volume = 1; }

	public sealed class AudioSource : Behaviour
	{
		internal static readonly List<string> Reproducidos = new List<string>();
		public AudioClip clip;
		public float volume = 1, pitch = 1;
		public bool loop, isPlaying, mute;
		/// <summary>
		/// Play only records the clip in this stub, and nothing ever sets isPlaying back to false,
		/// unlike Unity, where it turns false when a non-looping clip ends.
		/// </summary>
		public void Play() { isPlaying = true; Reproducidos.Add(name + ": " + clip?.name); }
		public void PlayOneShot(AudioClip c, float volumen = 1) => Reproducidos.Add(name + ": " + c?.name);
	}

	public sealed class Light : Behaviour
	{
		public float intensity = 1;
		public LightShadows shadows;
		public Color color = Color.white;
	}

	public sealed class Terrain : Behaviour
	{
		public float basemapDistance, heightmapPixelError;
		public static Terrain activeTerrain => (Terrain)Object.FindObjectOfType(typeof(Terrain));
	}

	// ---- camara con una perspectiva sencilla ----
	public sealed class Camera : Behaviour
	{
		const float fieldOfView = 60;
		public static Camera main => Motor.Objetos.Where(g => g.activeInHierarchy && g.tag == "MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);
		float Tangente => (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);
		float Aspecto => (float)Screen.width / Screen.height;
		public Ray ScreenPointToRay(Vector3 p)
		{
			Vector3 d = new Vector3((p.x / Screen.width * 2 - 1) * Tangente * Aspecto, (p.y / Screen.height * 2 - 1) * Tangente, 1);
			return new Ray(transform.position, transform.TransformDirection(d));
		}
		public Vector3 WorldToScreenPoint(Vector3 p)
		{
			Vector3 l = transform.InverseTransformDirection(p - transform.position);
			if (Math.Abs(l.z) < 1e-6f) return new Vector3(0, 0, l.z);
			return new Vector3((l.x / (l.z * Tangente * Aspecto) + 1) / 2 * Screen.width, (l.y / (l.z * Tangente) + 1) / 2 * Screen.height, l.z);
		}
	}

	// ---- fisica: cada collider es una caja alrededor de su transform ----
	public sealed class Collider : Component
	{
		public bool enabled = true;
		public Vector3 center, size = Vector3.one;
	}

	// lo que recibe OnCollisionEnter: el objeto del otro collider
	public sealed class Collision
	{
		public GameObject gameObject { get; internal set; }
	}

	// las particulas no se dibujan: el componente solo marca el objeto que las emite
	public sealed class ParticleSystem : Component { }

	public struct Ray
	{
		public Vector3 origin, direction;
		public Ray(Vector3 origen, Vector3 direccion) { origin = origen; direction = direccion.normalized; }
	}

	public struct RaycastHit
	{
		public Vector3 point, normal;
		internal float distance;
		public Collider collider;
	}

	public static class Physics
	{
		public static bool Raycast(Ray rayo, out RaycastHit golpe, float distancia) => Raycast(rayo.origin, rayo.direction, out golpe, distancia);
		public static bool Raycast(Ray rayo, out RaycastHit golpe) => Raycast(rayo.origin, rayo.direction, out golpe, float.PositiveInfinity);
		public static bool Raycast(Vector3 origen, Vector3 direccion, out RaycastHit golpe, float distancia)
		{
			golpe = new RaycastHit();
			float mejor = distancia;
			Vector3 d = direccion.normalized;
			foreach (Collider c in Activos())
			{
				Transform t = c.transform;
				Quaternion inv = Quaternion.Inverse(t.rotation);
				Vector3 o = inv * (origen - t.TransformPoint(c.center)), v = inv * d;
				Vector3 medio = Vector3.Scale(c.size, t.lossyScale) * 0.5f;
				float entrada = 0, salida = mejor;
				int eje = -1; float signo = 0;
				bool choca = true;
				for (int i = 0; i < 3 && choca; i++)
				{
					float oi = i == 0 ? o.x : i == 1 ? o.y : o.z, vi = i == 0 ? v.x : i == 1 ? v.y : v.z, mi = Math.Abs(i == 0 ? medio.x : i == 1 ? medio.y : medio.z);
					if (Math.Abs(vi) < 1e-8f) { choca = oi >= -mi && oi <= mi; continue; }
					float t1 = (-mi - oi) / vi, t2 = (mi - oi) / vi;
					float s = -1;
					if (t1 > t2) { float x = t1; t1 = t2; t2 = x; s = 1; }
					if (t1 > entrada) { entrada = t1; eje = i; signo = s; }
					salida = Math.Min(salida, t2);
					choca = entrada <= salida;
				}
				if (!choca || eje < 0 || entrada >= mejor) continue;
				mejor = entrada;
				Vector3 n = new Vector3(eje == 0 ? signo : 0, eje == 1 ? signo : 0, eje == 2 ? signo : 0);
				golpe = new RaycastHit { point = origen + d * entrada, normal = t.rotation * n, distance = entrada, collider = c };
			}
			return golpe.collider != null;
		}

		internal static IEnumerable<Collider> Activos() => Motor.Objetos.Where(g => g.activeInHierarchy).SelectMany(g => g.componentes.OfType<Collider>()).Where(c => c.enabled);

		// dos cajas se tocan si ningun eje las separa: los tres de cada una y sus nueve productos
		internal static bool Tocan(Collider a, Collider b)
		{
			Vector3[] ea = Ejes(a.transform), eb = Ejes(b.transform);
			Vector3 d = b.transform.TransformPoint(b.center) - a.transform.TransformPoint(a.center);
			Vector3 ma = Vector3.Scale(a.size, a.transform.lossyScale) * 0.5f, mb = Vector3.Scale(b.size, b.transform.lossyScale) * 0.5f;
			return ea.Concat(eb).Concat(ea.SelectMany(x => eb.Select(y => Vector3.Cross(x, y)))).Where(e => e.sqrMagnitude > 1e-6f)
				.All(e => Math.Abs(Vector3.Dot(d, e)) <= Proyeccion(ma, ea, e) + Proyeccion(mb, eb, e));
		}

		static Vector3[] Ejes(Transform t) => new[] { t.rotation * Vector3.right, t.rotation * Vector3.up, t.rotation * Vector3.forward };
		static float Proyeccion(Vector3 m, Vector3[] ejes, Vector3 e) => Math.Abs(m.x * Vector3.Dot(ejes[0], e)) + Math.Abs(m.y * Vector3.Dot(ejes[1], e)) + Math.Abs(m.z * Vector3.Dot(ejes[2], e));
	}
}
