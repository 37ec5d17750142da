// Stand-in for Unity's rendering, physics, input and platform services (UnityEngine): not Unity.
// Only the members the app calls; the host (example/) feeds Screen, Input and Application.platform.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public enum RuntimePlatform { LinuxPlayer, WindowsPlayer, OSXPlayer, IPhonePlayer, Android }
	public enum SystemLanguage { English, Italian, French, German, Japanese, Korean, Chinese, ChineseSimplified, Russian, Spanish, Portuguese, Unknown }
	public enum KeyCode { LeftControl, RightControl }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId;
		public TouchPhase phase;
		public Vector2 position;
		public Vector2 deltaPosition;
	}

	public struct Resolution
	{
		public int width, height;
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Texture : Object
	{
		public int width, height;
	}

	public class Texture2D : Texture
	{
		internal Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = Enumerable.Repeat(Color.white, width * height).ToArray();
		}

		public void SetPixel(int x, int y, Color color) { if (x >= 0 && y >= 0 && x < width && y < height) pixels[y * width + x] = color; }
		/// <summary>
		/// Does nothing in this stub; Unity uploads the pixels set so far to the GPU here, while
		/// this stub's pixels already hold each SetPixel.
		/// </summary>
		public void Apply() { }
	}

	public class Sprite : Object { }
	public class Font : Object { }

	public class Renderer : Component
	{
		public Material[] materials = { new Material() };
		public Material material { get => materials[0]; set => materials[0] = value; }
		public Bounds bounds => Physics.WorldBox(gameObject);

		internal override Component CloneFor(GameObject owner)
		{
			var r = (Renderer)base.CloneFor(owner);
			r.materials = materials.Select(m => new Material { name = m.name, color = m.color, mainTexture = m.mainTexture }).ToArray();
			return r;
		}
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public Bounds bounds => Physics.WorldBox(gameObject);
	}

	public class BoxCollider : Collider { }
	public class MeshCollider : Collider { }

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public Vector2 textureCoord;
	}

	public static class Physics
	{
		// the world box around an object's (rotated) local box
		internal static Bounds WorldBox(GameObject g)
		{
			Vector3 h = g.box / 2, lo = new Vector3(float.MaxValue, float.MaxValue, float.MaxValue), hi = -lo;
			for (int i = 0; i < 8; i++)
			{
				Vector3 p = g.transform.TransformPoint(new Vector3((i & 1) == 0 ? -h.x : h.x, (i & 2) == 0 ? -h.y : h.y, (i & 4) == 0 ? -h.z : h.z));
				lo = Vector3.Min(lo, p);
				hi = Vector3.Max(hi, p);
			}
			return new Bounds((lo + hi) / 2, hi - lo);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit) => Raycast(new Ray(origin, direction), out hit);

		// enabled colliders of active objects, nearest first
		public static bool Raycast(Ray ray, out RaycastHit hit)
		{
			hit = default;
			float best = float.MaxValue;
			foreach (Collider c in Engine.Scene(true).SelectMany(g => g.components.OfType<Collider>()).Where(c => c.enabled))
			{
				Bounds b = c.bounds;
				float enter = 0, exit = float.MaxValue;
				int axis = -1;
				for (int a = 0; a < 3; a++)
				{
					float o = ray.origin[a], d = ray.direction[a], lo = b.min[a], hi = b.max[a];
					if (Math.Abs(d) < 1e-9f) { if (o < lo || o > hi) { enter = float.MaxValue; } continue; }
					float t1 = (lo - o) / d, t2 = (hi - o) / d;
					if (t1 > t2) (t1, t2) = (t2, t1);
					if (t1 > enter) { enter = t1; axis = a; }
					exit = Math.Min(exit, t2);
				}
				if (enter > exit || enter >= best || axis < 0) continue;
				best = enter;
				Vector3 p = ray.origin + ray.direction * enter;
				int u = axis == 0 ? 2 : 0, v = axis == 1 ? 2 : 1;
				hit = new RaycastHit { collider = c, point = p, textureCoord = new Vector2((p[u] - b.min[u]) / b.size[u], (p[v] - b.min[v]) / b.size[v]) };
			}
			return hit.collider != null;
		}
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public Color backgroundColor;
		public float aspect => Screen.width / (float)Screen.height;
		public static Camera main => GameObject.FindGameObjectsWithTag("MainCamera").Select(g => g.GetComponent<Camera>()).FirstOrDefault(c => c != null);

		public Ray ScreenPointToRay(Vector3 p)
		{
			float tan = Mathf.Tan(fieldOfView * Mathf.Deg2Rad / 2);
			var local = new Vector3((p.x / Screen.width * 2 - 1) * tan * aspect, (p.y / Screen.height * 2 - 1) * tan, 1);
			return new Ray(transform.position, transform.rotation * local);
		}
	}

	public static class Time
	{
		public static float time;
		/// <summary>
		/// A fixed 0.02 unless the host changes it, unlike Unity, which measures each frame.
		/// </summary>
		public static float deltaTime = 0.02f;
	}

	public static class Screen
	{
		public static int width = 1280, height = 800;
		public static float dpi = 96;
		public static bool fullScreen;
		public static Resolution currentResolution => new Resolution { width = width, height = height };

		public static void SetResolution(int w, int h, bool full)
		{
			width = w;
			height = h;
			fullScreen = full;
		}
	}

	public static class Input
	{
		// fed by the host each frame
		public static Vector3 mousePosition;
		public static float scroll;
		public static HashSet<int> held = new HashSet<int>(), down = new HashSet<int>(), up = new HashSet<int>();
		public static HashSet<KeyCode> keys = new HashSet<KeyCode>();
		public static Touch[] touches = new Touch[0];

		public static int touchCount => touches.Length;
		public static Touch GetTouch(int i) => touches[i];
		public static bool GetMouseButton(int b) => held.Contains(b);
		public static bool GetMouseButtonDown(int b) => down.Contains(b);
		public static bool GetMouseButtonUp(int b) => up.Contains(b);
		public static bool GetKey(KeyCode k) => keys.Contains(k);
		/// <summary>
		/// Gives 0 for every other name; Unity throws for an axis that is not defined.
		/// </summary>
		public static float GetAxis(string axis) => axis == "Mouse ScrollWheel" ? scroll : 0f;

		public static void Clear()
		{
			held.Clear(); down.Clear(); up.Clear(); keys.Clear();
			scroll = 0;
			touches = new Touch[0];
		}
	}

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.LinuxPlayer;
		public static string streamingAssetsPath => AppContext.BaseDirectory;
		/// <summary>
		/// Read from the SYSTEM_LANGUAGE environment variable, not from the operating system as
		/// Unity does.
		/// </summary>
		public static SystemLanguage systemLanguage => Enum.TryParse(Environment.GetEnvironmentVariable("SYSTEM_LANGUAGE"), out SystemLanguage l) ? l : SystemLanguage.English;
		/// <summary>
		/// Only prints the address; Unity opens it.
		/// </summary>
		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
		public static AsyncOperation LoadLevelAdditiveAsync(string levelName) => new AsyncOperation(levelName);
	}

	public static class SystemInfo
	{
		public static bool supportsImageEffects = true;
		public static bool supportsRenderTextures = true;
		public static int systemMemorySize = 4096;
		public static int graphicsMemorySize = 1024;
		public static string deviceModel = "Stand-in PC";
	}

	public static class QualitySettings
	{
		public static int antiAliasing;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine("Error: " + message);
		/// <summary>
		/// The context is ignored.
		/// </summary>
		public static void LogError(object message, Object context) => LogError(message);
	}

	public static class WWW
	{
		public static string EscapeURL(string s) => System.Net.WebUtility.UrlEncode(s);
	}

	// missing art: a blank asset named after its path
	public static class Resources
	{
		/// <summary>
		/// Gives a blank Material named after the path, never null; Unity gives null when no asset
		/// exists at the path.
		/// </summary>
		public static Object Load(string path) => Load(path, typeof(Material));

		public static Object Load(string path, Type type)
		{
			Object asset = typeof(Texture).IsAssignableFrom(type) ? new Texture2D(16, 16) : type == typeof(GameObject) ? null : (Object)Activator.CreateInstance(type);
			if (asset is object) asset.name = path;
			return asset;
		}

		public static AsyncOperation UnloadUnusedAssets() => new AsyncOperation(null);
	}

	// persisted to a file between runs
	public static class PlayerPrefs
	{
		public static string path = Path.Combine(AppContext.BaseDirectory, "PlayerPrefs.txt");
		static Dictionary<string, string> Read() => File.Exists(path) ? File.ReadAllLines(path).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();

		static void Write(string key, string value)
		{
			Dictionary<string, string> all = Read();
			all[key] = value;
			File.WriteAllLines(path, all.Select(p => p.Key + "\t" + p.Value));
		}

		public static bool HasKey(string key) => Read().ContainsKey(key);
		public static int GetInt(string key) => Read().TryGetValue(key, out string v) ? int.Parse(v, CultureInfo.InvariantCulture) : 0;
		public static string GetString(string key) => Read().TryGetValue(key, out string v) ? v : "";
		public static void SetInt(string key, int value) => Write(key, value.ToString(CultureInfo.InvariantCulture));
		public static void SetString(string key, string value) => Write(key, value);
	}
}
