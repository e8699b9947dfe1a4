// Stand-in for the UnityScript runtime (UnityScript.Lang): its dynamic Array and the reflection calls
// that compiled UnityScript makes. Not the UnityScript library itself; only the members the game calls.
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;

namespace UnityScript.Lang
{
	/// <summary>UnityScript's Array: a growable list of untyped values.</summary>
	public class Array : IEnumerable
	{
		readonly List<object> items = new List<object>();

		public Array() { }
		public Array(params object[] values) { items.AddRange(values); }

		public int length { get { return items.Count; } }

		public object this[int i] { get { return items[i]; } set { items[i] = value; } }

		public void Push(object value) { items.Add(value); }
		public void Add(object value) { items.Add(value); }
		public void Clear() { items.Clear(); }
		public void Sort() { items.Sort(Comparer<object>.Default); }

		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
	}

	public static class UnityRuntimeServices
	{
		public static object Invoke(object target, string name, object[] args, Type scriptBaseType) { return RuntimeServices.Invoke(target, name, args); }
		public static IEnumerator GetEnumerator(object o) { return RuntimeServices.GetEnumerator(o); }
		/// <summary>A property or field by name; UnityScript's lower-case names (length) find .NET's (Length).</summary>
		public static object GetProperty(object target, string name)
		{
			const System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.IgnoreCase;
			System.Reflection.PropertyInfo p = target.GetType().GetProperty(name, flags);
			return p != null ? p.GetValue(target) : target.GetType().GetField(name, flags).GetValue(target);
		}
	}
}
