// Stand-in for the player loop of the Unity 4 engine (UnityEngine): the live objects, the frame loop in
// Unity's order (Awake, OnEnable, Start, FixedUpdate, OnCollisionEnter, Update, coroutines, LateUpdate, OnGUI), coroutines,
// Destroy, Instantiate and scene loading with the filling of unset public fields. The host (examples/Escenas)
// registers one builder per scene and drives the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Motor
	{
		static readonly List<GameObject> objetos = new List<GameObject>();
		static readonly List<Coroutine> corrutinas = new List<Coroutine>();
		static readonly List<(Object objeto, float tiempo)> porDestruir = new List<(Object, float)>();
		static readonly Dictionary<string, Action> escenas = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> mensajes = new Dictionary<(Type, string), MethodInfo>();
		static HashSet<(Collider, Collider)> contactos = new HashSet<(Collider, Collider)>();
		static bool cargando;
		static string escenaPendiente;
		static int rectangulos;

		public static TextWriter Salida = Console.Out;
		public static readonly List<string> Errores = new List<string>();
		public static readonly List<string> Etiquetas = new List<string>();
		public static int frameCount { get; private set; }

		public static void RegistrarEscena(string nombre, Action constructor) => escenas[nombre] = constructor;

		internal static void Registrar(GameObject go) => objetos.Add(go);
		internal static IEnumerable<GameObject> Vivos() => objetos.Where(g => !g.destruido && !g.EnPrefab).ToList();
		public static IEnumerable<GameObject> Objetos => Vivos();

		// Un objeto fuera de la escena que solo sirve de modelo para Instantiate
		public static GameObject Prefab(GameObject go) { go.esPrefab = true; return go; }

		// rectangulos distintos para cada GUITexture nuevo, para que cada uno se pueda tocar
		internal static Rect SiguienteRectangulo()
		{
			int columnas = Math.Max(1, Screen.width / 16), i = rectangulos++ % (columnas * Math.Max(1, Screen.height / 16));
			return new Rect(i % columnas * 16, i / columnas * 16, 14, 14);
		}

		internal static void Error(Object origen, string metodo, Exception e)
		{
			while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			string texto = "Error en " + origen?.GetType().Name + "." + metodo + ": " + e.GetType().Name + ": " + e.Message;
			Errores.Add(texto);
			Salida.WriteLine(texto);
		}

		static MethodInfo Mensaje(Type t, string nombre, Type[] parametros)
		{
			if (mensajes.TryGetValue((t, nombre), out MethodInfo m)) return m;
			for (Type b = t; m == null && b != null && b != typeof(MonoBehaviour); b = b.BaseType)
				m = b.GetMethod(nombre, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, parametros, null);
			return mensajes[(t, nombre)] = m;
		}

		static object Llamar(MonoBehaviour mb, string nombre, params object[] argumentos)
		{
			MethodInfo m = Mensaje(mb.GetType(), nombre, Type.GetTypeArray(argumentos));
			if (m == null) return null;
			try { return m.Invoke(mb, argumentos); }
			catch (Exception e) { Error(mb, nombre, e); return null; }
		}

		// Awake, OnEnable y OnDisable segun el estado del componente y de su objeto
		internal static void Actualizar(Component c)
		{
			if (cargando || !(c is MonoBehaviour mb) || c.gameObject.EnPrefab) return;
			bool activo = !mb.destruido && mb.gameObject.activeInHierarchy;
			if (activo && !mb.despierto) { mb.despierto = true; Llamar(mb, "Awake"); }
			bool habilitar = activo && mb.enabled;
			if (habilitar && !mb.habilitadoLlamado) { mb.habilitadoLlamado = true; Llamar(mb, "OnEnable"); }
			else if (!habilitar && mb.habilitadoLlamado) { mb.habilitadoLlamado = false; Llamar(mb, "OnDisable"); }
			if (!mb.gameObject.activeInHierarchy || mb.destruido) DetenerCorrutinas(mb);
		}

		internal static void ActualizarArbol(GameObject go)
		{
			foreach (Component c in go.componentes.ToList()) Actualizar(c);
			foreach (Transform hijo in go.transform) ActualizarArbol(hijo.gameObject);
		}

		static List<MonoBehaviour> Scripts() => Vivos().Where(g => g.activeInHierarchy).SelectMany(g => g.componentes.OfType<MonoBehaviour>()).ToList();
		static bool Listo(MonoBehaviour mb) => !mb.destruido && mb.habilitadoLlamado && mb.gameObject.activeInHierarchy;

		// un frame completo, en el orden de Unity
		public static void Frame()
		{
			frameCount++;
			Time.Avanzar();
			Input.SiguienteFrame();
			IniciarPendientes();
			List<MonoBehaviour> scripts = Scripts();
			// FixedUpdate runs exactly once per frame here, whereas Unity runs it zero or more
			// times per frame, depending on how many fixed timesteps have passed.
			foreach (MonoBehaviour mb in scripts) if (mb.iniciado && Listo(mb)) Llamar(mb, "FixedUpdate");
			Choques();
			foreach (MonoBehaviour mb in scripts) if (mb.iniciado && Listo(mb)) Llamar(mb, "Update");
			foreach (Coroutine c in corrutinas.ToList()) if (!c.terminada && c.Lista()) Avanzar(c);
			corrutinas.RemoveAll(c => c.terminada);
			foreach (MonoBehaviour mb in scripts) if (mb.iniciado && Listo(mb)) Llamar(mb, "LateUpdate");
			Etiquetas.Clear();
			// OnGUI is called once per frame here, whereas Unity calls it once per GUI event: at
			// least for layout and repaint, and again for each input event.
			foreach (MonoBehaviour mb in scripts) if (Listo(mb)) Llamar(mb, "OnGUI");
			FinalDeFrame();
		}

		// la fisica, tras FixedUpdate: dos colliders que empiezan a tocarse avisan a los scripts de los dos objetos
		static void Choques()
		{
			List<Collider> cajas = Physics.Activos().ToList();
			HashSet<(Collider, Collider)> ahora = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < cajas.Count; i++)
				for (int j = i + 1; j < cajas.Count; j++)
					if (cajas[i].gameObject != cajas[j].gameObject && Physics.Tocan(cajas[i], cajas[j])) ahora.Add((cajas[i], cajas[j]));
			foreach (var (a, b) in ahora.Except(contactos).ToList()) { Avisar(a, b); Avisar(b, a); }
			contactos = ahora;
		}

		// como en Unity, el choque llega tambien a los scripts deshabilitados
		static void Avisar(Collider a, Collider b)
		{
			foreach (MonoBehaviour mb in a.gameObject.componentes.OfType<MonoBehaviour>().ToList())
				if (!mb.destruido) Llamar(mb, "OnCollisionEnter", new Collision { gameObject = b.gameObject });
		}

		static void IniciarPendientes()
		{
			List<MonoBehaviour> pendientes;
			while ((pendientes = Scripts().Where(mb => !mb.iniciado && Listo(mb)).ToList()).Count > 0)
				foreach (MonoBehaviour mb in pendientes)
				{
					if (mb.iniciado || !Listo(mb)) continue;
					mb.iniciado = true;
					if (Llamar(mb, "Start") is IEnumerator rutina) IniciarCorrutina(mb, rutina);
				}
		}

		static void FinalDeFrame()
		{
			DestruirPendientes();
			if (escenaPendiente != null)
			{
				string nombre = escenaPendiente;
				escenaPendiente = null;
				CargarEscena(nombre);
			}
		}

		public static void Frames(int n) { for (int i = 0; i < n; i++) Frame(); }
		public static void Segundos(float s) => Frames(Mathf.FloorToInt(s / Time.paso + 0.5f));

		internal static void Destruir(Object o, float t) { if (o != null) porDestruir.Add((o, Time.time + t)); }

		static void DestruirPendientes()
		{
			foreach (var d in porDestruir.Where(d => d.tiempo <= Time.time).ToList()) { porDestruir.Remove(d); DestruirYa(d.objeto); }
		}

		static void DestruirYa(Object o)
		{
			if (o == null) return;
			GameObject go = o as GameObject;
			if (o is Transform t) go = t.gameObject;
			// como en Unity, todo el arbol recibe OnDisable y OnDestroy antes de desaparecer
			List<GameObject> arbol = go != null ? Arbol(go) : new List<GameObject>();
			List<Component> componentes = go != null ? arbol.SelectMany(g => g.componentes).ToList() : new List<Component> { (Component)o };
			foreach (MonoBehaviour mb in componentes.OfType<MonoBehaviour>())
				if (mb.habilitadoLlamado) { mb.habilitadoLlamado = false; Llamar(mb, "OnDisable"); }
			foreach (MonoBehaviour mb in componentes.OfType<MonoBehaviour>())
				if (mb.despierto) Llamar(mb, "OnDestroy");
			foreach (Component c in componentes)
			{
				c.destruido = true;
				if (c is MonoBehaviour mb) DetenerCorrutinas(mb);
				if (go == null) c.gameObject.componentes.Remove(c);
			}
			foreach (GameObject g in arbol) { g.destruido = true; objetos.Remove(g); }
			go?.transform.Quitar();
		}

		static List<GameObject> Arbol(GameObject go)
		{
			List<GameObject> arbol = new List<GameObject> { go };
			foreach (Transform hijo in go.transform) arbol.AddRange(Arbol(hijo.gameObject));
			return arbol;
		}

		// ---- corrutinas ----
		internal static Coroutine IniciarCorrutina(MonoBehaviour mb, IEnumerator rutina)
		{
			Coroutine c = new Coroutine { dueno = mb, rutina = rutina };
			if (!mb.gameObject.activeInHierarchy)
			{
				Error(mb, "StartCoroutine", new InvalidOperationException("Coroutine couldn't be started because the the game object '" + mb.name + "' is inactive!"));
				c.terminada = true;
				return c;
			}
			corrutinas.Add(c);
			Avanzar(c);
			return c;
		}

		internal static void DetenerCorrutinas(MonoBehaviour mb)
		{
			foreach (Coroutine c in corrutinas) if (c.dueno == mb) c.terminada = true;
		}

		static void Avanzar(Coroutine c)
		{
			bool sigue;
			try { sigue = c.rutina.MoveNext(); }
			catch (Exception e) { Error(c.dueno, "corrutina", e); sigue = false; }
			if (!sigue) { c.terminada = true; return; }
			object espera = c.rutina.Current;
			if (espera is IEnumerator anidada) espera = IniciarCorrutina(c.dueno, anidada);
			c.Esperar(espera);
		}

		// ---- escenas ----
		public static void CargarEscena(string nombre)
		{
			if (!escenas.TryGetValue(nombre, out Action constructor))
			{
				Error(null, "LoadLevel", new ArgumentException("Level '" + nombre + "' (-1) couldn't be loaded because it has not been added to the build settings."));
				return;
			}
			foreach (GameObject go in objetos.Where(g => g.transform.parent == null && !g.conservar).ToList()) DestruirYa(go);
			porDestruir.Clear();
			Application.loadedLevelName = nombre;
			int desde = objetos.Count;
			cargando = true;
			try
			{
				constructor();
				Rellenar(desde);
			}
			finally { cargando = false; }
			foreach (GameObject go in objetos.Skip(desde).ToList()) foreach (Component c in go.componentes.ToList()) Actualizar(c);
			// lo que se destruye al cargar no llega a empezar
			DestruirPendientes();
		}

		internal static void PedirEscena(string nombre) => escenaPendiente = nombre;

		// lo que guardaria el archivo de la escena: cada campo publico sin valor recibe un objeto
		static void Rellenar(int desde)
		{
			for (int i = desde; i < objetos.Count; i++)
				for (int j = 0; j < objetos[i].componentes.Count; j++)
					if (objetos[i].componentes[j] is AudioSource sonido && sonido.clip == null) sonido.clip = new AudioClip { name = sonido.name };
					else if (objetos[i].componentes[j] is MonoBehaviour mb)
						foreach (FieldInfo f in CamposSerializados(mb.GetType()))
						{
							object valor = f.GetValue(mb);
							if (f.FieldType == typeof(string)) { if (valor == null) f.SetValue(mb, ""); }
							else if (f.FieldType.IsArray)
							{
								Type e = f.FieldType.GetElementType();
								if (valor == null) f.SetValue(mb, Array.CreateInstance(e, 0));
								else if (typeof(Object).IsAssignableFrom(e))
								{
									Array a = (Array)valor;
									for (int k = 0; k < a.Length; k++)
										if ((Object)a.GetValue(k) == null) a.SetValue(Crear(e, f.Name + "_" + k, mb, true), k);
								}
							}
							else if (typeof(Object).IsAssignableFrom(f.FieldType) && (Object)valor == null)
							{
								Object nuevo = Crear(f.FieldType, f.Name, mb, false);
								if (nuevo != null) f.SetValue(mb, nuevo);
							}
						}
		}

		static Object Crear(Type t, string nombre, MonoBehaviour dueno, bool elemento)
		{
			// los objetos, transforms, elementos del GUI y sonidos nuevos cuelgan del objeto que los usa
			bool propio = t == typeof(GameObject) || t == typeof(Transform) || t.IsSubclassOf(typeof(GUIElement)) || t == typeof(AudioSource) || t == typeof(Collider);
			if (propio)
			{
				GameObject hijo = new GameObject(nombre);
				hijo.transform.parent = dueno.transform;
				hijo.transform.localPosition = Vector3.zero;
				return t == typeof(GameObject) ? hijo : t == typeof(Transform) ? hijo.transform : (Object)hijo.AddComponent(t);
			}
			if (typeof(Component).IsAssignableFrom(t))
			{
				if (t.IsAbstract || t == dueno.GetType()) return null;
				if (!elemento)
				{
					Component existente = objetos.SelectMany(g => g.componentes).FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destruido);
					if (existente != null) return existente;
				}
				return new GameObject(nombre).AddComponent(t);
			}
			if (t == typeof(Object) || t.IsAbstract || t.GetConstructor(Type.EmptyTypes) == null) return null;
			Object recurso = (Object)Activator.CreateInstance(t);
			recurso.name = nombre;
			return recurso;
		}

		internal static IEnumerable<FieldInfo> CamposSerializados(Type t) =>
			t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
			 .Where(f => (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) && !f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly
				&& f.DeclaringType.Assembly != typeof(Motor).Assembly);

		// ---- Instantiate: copia el objeto con sus hijos y apunta las referencias internas a la copia ----
		internal static Object Instanciar(Object original, Vector3? posicion, Quaternion? rotacion)
		{
			GameObject raiz = original as GameObject ?? ((Component)original).gameObject;
			var mapa = new Dictionary<Object, Object>();
			GameObject copia = Copiar(raiz, null, mapa);
			copia.name = raiz.name + "(Clone)";
			if (posicion.HasValue) copia.transform.position = posicion.Value;
			if (rotacion.HasValue) copia.transform.rotation = rotacion.Value;
			foreach (var par in mapa.Where(p => p.Key is Component && !(p.Key is Transform)).ToList())
				foreach (FieldInfo f in CamposCopia(par.Key.GetType()))
					f.SetValue(par.Value, Reasignar(f.GetValue(par.Key), mapa));
			if (!cargando) ActualizarArbol(copia);
			return mapa[original];
		}

		static GameObject Copiar(GameObject go, Transform padre, Dictionary<Object, Object> mapa)
		{
			GameObject c = new GameObject(go.name) { tag = go.tag, activo = go.activo };
			c.transform.parent = padre;
			mapa[go] = c;
			mapa[go.transform] = c.transform;
			c.transform.localPosition = go.transform.localPosition;
			c.transform.localRotation = go.transform.localRotation;
			c.transform.localScale = go.transform.localScale;
			foreach (Component comp in go.componentes.Where(x => !(x is Transform)))
			{
				Component nuevo = (Component)Activator.CreateInstance(comp.GetType());
				nuevo.gameObject = c;
				// sin pasar por enabled: la copia no despierta antes de tener sus campos
				if (comp is Behaviour b) ((Behaviour)nuevo).habilitado = b.enabled;
				c.componentes.Add(nuevo);
				mapa[comp] = nuevo;
			}
			foreach (Transform hijo in go.transform) Copiar(hijo.gameObject, c.transform, mapa);
			return c;
		}

		static IEnumerable<FieldInfo> CamposCopia(Type t) => t.Assembly == typeof(Motor).Assembly
			? t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => f.DeclaringType != typeof(Object) && f.DeclaringType != typeof(Component) && f.DeclaringType != typeof(Behaviour) && f.DeclaringType != typeof(MonoBehaviour) && !f.IsInitOnly)
			: CamposSerializados(t);

		static object Reasignar(object valor, Dictionary<Object, Object> mapa)
		{
			if (valor is Object o) return mapa.TryGetValue(o, out Object nuevo) ? nuevo : o;
			if (valor is Array a)
			{
				Array b = (Array)a.Clone();
				for (int i = 0; i < b.Length; i++) b.SetValue(Reasignar(b.GetValue(i), mapa), i);
				return b;
			}
			return valor;
		}

		// ---- el anfitrion ----
		public static void Tocar(Vector2 punto)
		{
			Input.Encolar(new Touch { position = punto, phase = TouchPhase.Began });
			Input.Encolar(new Touch { position = punto, phase = TouchPhase.Ended });
			Frames(2);
		}

		public static void Deslizar(Vector2 desde, float dx, int pasos)
		{
			Input.Encolar(new Touch { position = desde, phase = TouchPhase.Began });
			for (int i = 1; i < pasos; i++)
				Input.Encolar(new Touch { position = desde + new Vector2(dx * i / pasos, 0), phase = TouchPhase.Moved });
			Input.Encolar(new Touch { position = desde + new Vector2(dx, 0), phase = TouchPhase.Ended });
			Frames(pasos + 1);
		}

		// vuelve al estado inicial: sin objetos, sin preferencias, sin tiempo transcurrido
		public static void Reiniciar()
		{
			foreach (GameObject go in objetos.ToList()) DestruirYa(go);
			objetos.Clear(); corrutinas.Clear(); porDestruir.Clear(); Errores.Clear(); Etiquetas.Clear(); contactos.Clear();
			escenaPendiente = null; rectangulos = 0; frameCount = 0;
			Time.Reiniciar(); Input.Reiniciar(); PlayerPrefs.Reiniciar(); AudioSource.Reproducidos.Clear();
			AudioListener.volume = 1;
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float segundos;
		public WaitForSeconds(float segundos) { this.segundos = segundos; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour dueno;
		internal IEnumerator rutina;
		internal bool terminada;
		float hasta;
		int frame;
		Coroutine otra;

		internal void Esperar(object espera)
		{
			otra = espera as Coroutine;
			hasta = espera is WaitForSeconds w ? Time.time + w.segundos : float.MinValue;
			frame = Motor.frameCount;
		}
		internal bool Lista() => dueno && dueno.gameObject.activeInHierarchy && (otra != null ? otra.terminada : Motor.frameCount > frame && Time.time >= hasta);
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
}
