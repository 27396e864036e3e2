// Stand-in for the object model of the Unity 4 engine (UnityEngine): Object, GameObject, Component,
// Behaviour, MonoBehaviour and Transform, over the live list of objects that the Motor keeps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string nombre = "";
		internal bool destruido;
		public virtual string name { get => nombre; set => nombre = value; }

		static bool Nulo(Object o) => o is null || o.destruido;
		public static bool operator ==(Object a, Object b) => Nulo(a) ? Nulo(b) : !Nulo(b) && ReferenceEquals(a, b);
		public static bool operator !=(Object a, Object b) => !(a == b);
		public static implicit operator bool(Object o) => !Nulo(o);
		public override bool Equals(object o) => o is Object u ? this == u : (o == null && destruido);
		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		public override string ToString() => name + " (" + GetType().Name + ")";

		public static void Destroy(Object o) => Motor.Destruir(o, 0);
		public static void Destroy(Object o, float t) => Motor.Destruir(o, t);
		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o as GameObject ?? (o as Component)?.gameObject;
			if (go != null) go.transform.root.gameObject.conservar = true;
		}
		public static Object Instantiate(Object original) => Motor.Instanciar(original, null, null);
		public static Object Instantiate(Object original, Vector3 posicion, Quaternion rotacion) => Motor.Instanciar(original, posicion, rotacion);
		/// <summary>
		/// FindObjectOfType is internal here, so scripts cannot call it, though Unity exposes it as
		/// a public static method.
		/// </summary>
		internal static Object FindObjectOfType(Type t) => Motor.Vivos().SelectMany(g => g.componentes).FirstOrDefault(c => t.IsInstanceOfType(c));
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> componentes = new List<Component>();
		internal bool activo = true, conservar, esPrefab;
		/// <summary>
		/// The tag accepts any string here, also through Component.tag, whereas Unity throws when a
		/// script assigns a tag that is not defined.
		/// </summary>
		public string tag = "Untagged";
		public Transform transform { get; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string nombre)
		{
			name = nombre;
			transform = new Transform();
			transform.gameObject = this;
			componentes.Add(transform);
			Motor.Registrar(this);
		}

		public GameObject gameObject => this;
		public bool activeSelf => activo;
		public bool activeInHierarchy => activo && !destruido && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
		internal bool EnPrefab => transform.root.gameObject.esPrefab;

		public void SetActive(bool valor)
		{
			if (activo == valor) return;
			activo = valor;
			Motor.ActualizarArbol(this);
		}

		public Component GetComponent(Type t) => componentes.FirstOrDefault(c => t.IsInstanceOfType(c) && !c.destruido);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public Component GetComponent(string tipo) => componentes.FirstOrDefault(c => c.GetType().Name == tipo && !c.destruido);
		public Component AddComponent(Type t)
		{
			Component c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			componentes.Add(c);
			Motor.Actualizar(c);
			return c;
		}
		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public GUITexture guiTexture => GetComponent<GUITexture>();
		public GUIText guiText => GetComponent<GUIText>();
		public AudioSource audio => GetComponent<AudioSource>();
		public Light light => GetComponent<Light>();
		public Collider collider => GetComponent<Collider>();

		/// <summary>
		/// A name containing '/' is compared whole against object names here, whereas Unity's
		/// GameObject.Find treats it as a path through the hierarchy.
		/// </summary>
		public static GameObject Find(string nombre) => Motor.Vivos().FirstOrDefault(g => g.name == nombre && g.activeInHierarchy);
		public static GameObject FindGameObjectWithTag(string tag) => FindGameObjectsWithTag(tag).FirstOrDefault();
		/// <summary>
		/// A tag that is not defined gives an empty array here, and null from
		/// FindGameObjectWithTag, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Motor.Vivos().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public Component GetComponent(Type t) => gameObject.GetComponent(t);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		public Component GetComponent(string tipo) => gameObject.GetComponent(tipo);
		public GUITexture guiTexture => gameObject.guiTexture;
		public GUIText guiText => gameObject.guiText;
		public AudioSource audio => gameObject.audio;
		public Light light => gameObject.light;
		public Collider collider => gameObject.collider;
	}

	public class Behaviour : Component
	{
		internal bool habilitado = true;
		public bool enabled
		{
			get => habilitado;
			set { if (habilitado == value) return; habilitado = value; Motor.Actualizar(this); }
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool despierto, iniciado, habilitadoLlamado;

		public Coroutine StartCoroutine(IEnumerator rutina) => Motor.IniciarCorrutina(this, rutina);
		public Coroutine StartCoroutine_Auto(IEnumerator rutina) => Motor.IniciarCorrutina(this, rutina);
	}

	public sealed class Transform : Component, IEnumerable
	{
		Transform padre;
		readonly List<Transform> hijos = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get => padre;
			set
			{
				Vector3 p = position; Quaternion r = rotation;
				padre?.hijos.Remove(this);
				padre = value;
				padre?.hijos.Add(this);
				position = p; rotation = r;
			}
		}
		internal void Quitar() { padre?.hijos.Remove(this); padre = null; }
		/// <summary>
		/// root is internal here, as are lossyScale and InverseTransformDirection below, so scripts
		/// cannot use them, though Unity's Transform makes all three public.
		/// </summary>
		internal Transform root => padre == null ? this : padre.root;
		public int childCount => hijos.Count;
		public Transform GetChild(int i) => hijos[i];
		public Transform Find(string nombre)
		{
			Transform t = this;
			foreach (string parte in nombre.Split('/'))
				if ((t = t.hijos.FirstOrDefault(h => h.name == parte)) == null) return null;
			return t;
		}
		public IEnumerator GetEnumerator() => hijos.ToList().GetEnumerator();

		public Vector3 position
		{
			get => padre == null ? localPosition : padre.TransformPoint(localPosition);
			set => localPosition = padre == null ? value : padre.InverseTransformPoint(value);
		}
		public Quaternion rotation
		{
			get => padre == null ? localRotation : padre.rotation * localRotation;
			set => localRotation = padre == null ? value : Quaternion.Inverse(padre.rotation) * value;
		}
		public Vector3 eulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
		public Vector3 localEulerAngles { get => localRotation.eulerAngles; set => localRotation = Quaternion.Euler(value); }
		internal Vector3 lossyScale => padre == null ? localScale : Vector3.Scale(padre.lossyScale, localScale);

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 local = localPosition + localRotation * Vector3.Scale(localScale, p);
			return padre == null ? local : padre.TransformPoint(local);
		}
		public Vector3 TransformPoint(float x, float y, float z) => TransformPoint(new Vector3(x, y, z));
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			if (padre != null) p = padre.InverseTransformPoint(p);
			Vector3 v = Quaternion.Inverse(localRotation) * (p - localPosition);
			return new Vector3(Divide(v.x, localScale.x), Divide(v.y, localScale.y), Divide(v.z, localScale.z));
		}
		static float Divide(float a, float b) => b == 0 ? 0 : a / b;
		public Vector3 TransformDirection(Vector3 d) => rotation * d;
		internal Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;

		public void Translate(Vector3 v) => position += rotation * v;
		public void Rotate(Vector3 eje, float angulo) => localRotation = localRotation * Quaternion.AngleAxis(angulo, eje);
		public void Rotate(Vector3 euler) => localRotation = localRotation * Quaternion.Euler(euler);
		public void RotateAround(Vector3 punto, Vector3 eje, float angulo)
		{
			Quaternion q = Quaternion.AngleAxis(angulo, eje);
			position = punto + q * (position - punto);
			rotation = q * rotation;
		}
		public void LookAt(Vector3 objetivo)
		{
			Vector3 d = objetivo - position;
			if (d.sqrMagnitude > 1e-10f) rotation = Quaternion.LookRotation(d);
		}
		public void LookAt(Transform objetivo) => LookAt(objetivo.position);
	}
}
