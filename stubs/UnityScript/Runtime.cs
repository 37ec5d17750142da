// Stand-in for UnityScript's and Boo's runtime that Unity ships (UnityScript.Lang, Boo.Lang.Runtime): a small working replacement.
using System;
using System.Collections;

namespace UnityScript.Lang
{
	public class Array : IEnumerable
	{
		ArrayList items = new ArrayList();
		public Array() { }
		public Array(IEnumerable values) { foreach (object v in values) items.Add(v); }
		public int length => items.Count;
		public object this[int i] { get => items[i]; set => items[i] = value; }
		public void Add(object value) => items.Add(value);
		public void RemoveAt(int i) => items.RemoveAt(i);
		public IEnumerator GetEnumerator() => items.GetEnumerator();
	}

	public static class Extensions
	{
		public static int get_length(System.Array a) => a.Length;
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static int UnboxInt32(object o) => Convert.ToInt32(o);
		public static object Coerce(object o, Type type) => o == null || type.IsInstanceOfType(o) ? o : Convert.ChangeType(o, type);
		public static string op_Addition(string a, object b) => a + b;

		public static bool EqualityOperator(object a, object b)
		{
			if (a == null || b == null) return a == null ? b == null || b.Equals(null) : a.Equals(null);
			if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string)) return Convert.ToDouble(a) == Convert.ToDouble(b);
			return a.Equals(b);
		}
	}
}
