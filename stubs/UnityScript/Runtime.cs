// Stand-in for UnityScript's runtime that Unity ships (UnityScript.Lang): a small working replacement.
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
}
