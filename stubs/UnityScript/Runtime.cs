// Stand-in for the UnityScript/Boo runtime that the converted scripts call: Boo.Lang.Runtime.RuntimeServices
// (op_Addition, EqualityOperator) and UnityScript.Lang.Array (a growable untyped array).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo { }
namespace Boo.Lang { }

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		static bool Numero(object o) => o is int || o is float || o is double || o is long || o is short || o is byte;

		// el operador + de UnityScript: concatena si hay un texto, suma si son numeros
		public static object op_Addition(object a, object b)
		{
			if (a is string || b is string) return Convert.ToString(a) + Convert.ToString(b);
			if (a is int x && b is int y) return x + y;
			return Convert.ToDouble(a) + Convert.ToDouble(b);
		}
		public static string op_Addition(string a, object b) => a + Convert.ToString(b);

		public static bool EqualityOperator(object a, object b)
		{
			if (a is UnityEngine.Object || b is UnityEngine.Object) return (a as UnityEngine.Object) == (b as UnityEngine.Object);
			if (a == null || b == null) return a == null && b == null;
			if (Numero(a) && Numero(b)) return Convert.ToDouble(a) == Convert.ToDouble(b);
			return a.Equals(b);
		}
	}
}

namespace UnityScript
{
	namespace Lang
	{
		public class Array : IEnumerable
		{
			readonly List<object> elementos = new List<object>();
			public Array(int longitud) { for (int i = 0; i < longitud; i++) elementos.Add(null); }
			public int length => elementos.Count;
			public object this[int i] { get => elementos[i]; set => elementos[i] = value; }
			public void Sort() => elementos.Sort(Comparer<object>.Create((a, b) => a == null ? (b == null ? 0 : -1) : b == null ? 1 : Comparer.Default.Compare(a, b)));
			public System.Array ToBuiltin(Type tipo)
			{
				System.Array a = System.Array.CreateInstance(tipo, elementos.Count);
				for (int i = 0; i < elementos.Count; i++)
					if (elementos[i] != null) a.SetValue(elementos[i], i);
				return a;
			}
			public IEnumerator GetEnumerator() => elementos.GetEnumerator();
		}
	}
}
