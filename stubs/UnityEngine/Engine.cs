// Stand-in for Unity's player loop and scene (not Unity): the host calls Frame(); the scene is a list of root objects.
// Each frame: Awake/Start of new behaviours, Update, pending level loads, coroutines, LateUpdate, then destroys.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public static List<GameObject> roots = new List<GameObject>();
		public static List<Exception> errors = new List<Exception>();
		public static int frameCount;
		internal static List<Object> pendingDestroy = new List<Object>();
		internal static List<AsyncOperation> pendingLoads = new List<AsyncOperation>();
		static List<Routine> routines = new List<Routine>();

		class Routine
		{
			public IEnumerator body;
			public object wait;
			public int frame;
			public float time;
		}

		public static void Reset()
		{
			roots.Clear();
			errors.Clear();
			pendingDestroy.Clear();
			pendingLoads.Clear();
			routines.Clear();
			frameCount = 0;
			Time.time = 0;
			Input.Clear();
			Input.mousePosition = Vector3.zero;
		}

		// templates (prefabs) live outside the scene
		public static T Template<T>(T original) where T : Object
		{
			GameObject g = original as GameObject ?? ((Component)(object)original).gameObject;
			roots.Remove(g);
			return original;
		}

		// for the host's display
		public static IEnumerable<Component> Components(GameObject g) => g.components;
		public static int BlackTexels(Texture2D t) => t.pixels.Count(c => c == Color.black);

		public static IEnumerable<GameObject> Walk(GameObject g, bool activeOnly)
		{
			if (activeOnly && !g.active) yield break;
			yield return g;
			foreach (Transform c in g.transform.children.ToList())
				foreach (GameObject d in Walk(c.gameObject, activeOnly)) yield return d;
		}

		public static IEnumerable<GameObject> Scene(bool activeOnly) => roots.ToList().SelectMany(r => Walk(r, activeOnly));

		public static void Frame()
		{
			frameCount++;
			Flush(); // destroys asked between frames (by the host's commands) take effect before the frame
			List<MonoBehaviour> behaviours = Behaviours();
			// Awake waits for the next Frame here and runs back to back with Start; Unity calls
			// Awake at once when an active object or component is created.
			foreach (MonoBehaviour b in behaviours.Where(b => !b.awoken)) { b.awoken = true; Send(b, "Awake"); }
			foreach (MonoBehaviour b in behaviours.Where(b => !b.started)) { b.started = true; Send(b, "Start"); }
			foreach (MonoBehaviour b in behaviours) Send(b, "Update");
			foreach (AsyncOperation op in pendingLoads.ToList()) op.Finish();
			pendingLoads.Clear();
			foreach (Routine r in routines.ToList())
				if (Ready(r)) Step(r);
			foreach (MonoBehaviour b in Behaviours()) Send(b, "LateUpdate");
			Flush();
			Time.time += Time.deltaTime;
		}

		static void Flush()
		{
			foreach (Object o in pendingDestroy.ToList()) Kill(o);
			pendingDestroy.Clear();
		}

		public static void Pause(bool paused)
		{
			foreach (MonoBehaviour b in Behaviours()) Send(b, "OnApplicationPause", paused);
		}

		/// <summary>
		/// Disabled behaviours get no Awake here. Unity calls Awake on a disabled script whose
		/// object is active, skipping only Start and Update.
		/// </summary>
		static List<MonoBehaviour> Behaviours() => Scene(true).SelectMany(g => g.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();

		static void Send(MonoBehaviour b, string message, params object[] args)
		{
			if (!b) return;
			MethodInfo m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args.Select(a => a.GetType()).ToArray(), null);
			try { m?.Invoke(b, args); }
			catch (TargetInvocationException e) { Report(e.InnerException); }
		}

		static void Report(Exception e)
		{
			errors.Add(e);
			Console.WriteLine("Exception: " + e);
		}

		internal static Coroutine StartCoroutine(IEnumerator body)
		{
			var r = new Routine { body = body };
			routines.Add(r);
			Step(r);
			return new Coroutine();
		}

		static bool Ready(Routine r)
		{
			if (r.wait is WaitForSeconds w) return Time.time >= r.time + w.seconds;
			if (r.wait is AsyncOperation op) return op.isDone;
			return frameCount > r.frame;
		}

		static void Step(Routine r)
		{
			bool more;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Report(e); more = false; }
			if (!more) { routines.Remove(r); return; }
			r.wait = r.body.Current;
			r.frame = frameCount;
			r.time = Time.time;
		}

		static void Kill(Object o)
		{
			if (o is GameObject g)
			{
				foreach (GameObject d in Walk(g, false).ToList())
				{
					d.destroyed = true;
					foreach (Component c in d.components) c.destroyed = true;
				}
				if (g.transform.parentTransform != null) g.transform.parentTransform.children.Remove(g.transform);
				roots.Remove(g);
			}
			else o.destroyed = true;
		}

		internal static Object Clone(Object original)
		{
			if (original is GameObject g) return CloneObject(g, g.name + "(Clone)");
			var c = (Component)original;
			GameObject copy = CloneObject(c.gameObject, c.gameObject.name + "(Clone)");
			return copy.components[c.gameObject.components.IndexOf(c)];
		}

		static GameObject CloneObject(GameObject g, string name)
		{
			var copy = new GameObject(name) { tag = g.tag, active = g.active, box = g.box };
			copy.components = g.components.Select(c => c.CloneFor(copy)).ToList();
			copy.transform = (Transform)copy.components[0];
			foreach (Transform child in g.transform.children)
				CloneObject(child.gameObject, child.gameObject.name).transform.SetParent(copy.transform, false);
			return copy;
		}

		// A placeholder level (missing 3D art): one object a line, "name|parent|tag|x y z|w h d|components"
		internal static void LoadLevel(string levelName)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Levels", levelName + ".txt");
			if (!File.Exists(file)) { Debug.LogError("Level not found: " + levelName); return; }
			var made = new Dictionary<string, GameObject>();
			foreach (string line in File.ReadAllLines(file).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")))
			{
				string[] f = line.Split('|');
				var g = new GameObject(f[0]);
				if (f[1].Length > 0) g.transform.SetParent(made[f[1]].transform, false);
				if (f[2].Length > 0) g.tag = f[2];
				g.transform.localPosition = ParseVector(f[3]);
				g.box = ParseVector(f[4]);
				foreach (string kind in f[5].Split(',').Select(s => s.Trim()).Where(s => s.Length > 0))
				{
					if (kind == "Texture") g.GetComponent<Renderer>().material.mainTexture = new Texture2D(16, 16) { name = g.name };
					else if (kind == "Collider") g.AddComponent<BoxCollider>();
					else g.AddComponent(FindType(kind));
					if (kind == "Renderer") g.GetComponent<Renderer>().material.name = g.name;
				}
				made[f[0]] = g;
			}
		}

		static Vector3 ParseVector(string s)
		{
			float[] v = s.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToArray();
			return new Vector3(v[0], v[1], v[2]);
		}

		static Type FindType(string name) => AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetTypes().FirstOrDefault(t => t.Name == name && typeof(Component).IsAssignableFrom(t))).First(t => t != null);
	}

	public class YieldInstruction { }
	public class Coroutine : YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class AsyncOperation : YieldInstruction
	{
		internal string level;
		public bool isDone { get; private set; }
		/// <summary>
		/// Progress jumps from 0 to 1 here; Unity reports values in between while loading.
		/// </summary>
		public float progress => isDone ? 1f : 0f;

		internal AsyncOperation(string level)
		{
			this.level = level;
			if (level == null) isDone = true;
			else Engine.pendingLoads.Add(this);
		}

		internal void Finish()
		{
			Engine.LoadLevel(level);
			isDone = true;
		}
	}
}
