// The start: does Unity's part for this app and no more. It builds the scene (fills Camera_Script's inspector
// fields, attaches the scripts), runs the player loop of the engine stand-in and takes commands, one a line.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class Host
{
	/// <summary>
	/// The Camera_Script that Build adds to Main Camera and fills; Call invokes its handlers.
	/// </summary>
	public Camera_Script app;
	/// <summary>
	/// Show and unknown-command messages are written here; it is the console unless a caller
	/// replaces it.
	/// </summary>
	public TextWriter output = Console.Out;

	// objects the code finds by name
	static readonly Dictionary<string, string> names = new Dictionary<string, string>
	{
		["systemsPanel"] = "Systems Panel", ["centerObj"] = "ParentObj", ["hideInterfaceButton"] = "Hide Interface Button",
	};

	// row, toggle and store templates (prefabs) stay outside the scene
	static readonly string[] templates = { "scenePanel", "sceneButton", "sceneButtonText", "drawingPanel", "drawingButton", "renderingPanel", "renderingButton", "filterGroupRowPanel", "filterGroupToggle", "filterGroupToggleText", "filterGroupPinsToggle", "storeAppPanel", "storeButton", "storeButtonText", "storeFreeAppText", "storeFullVersionText" };

	// panels that open with SetActive(true)
	static readonly string[] hidden = { "helpPanel", "languagePanel", "sharePanel", "infoPanel", "settingsPanel", "storePanel", "bannerCatfishPanel", "filterGroupsContainerPanel", "povPanel" };

	/// <summary>
	/// Engine.Reset clears the static scene, input and clock left by an earlier run, so Start can
	/// run again in one process. Point projects onto the 1280 by 800 screen, and ObjRotation_Script
	/// scales drags by its height. The first Frame runs Awake and Start before the first command
	/// arrives.
	/// </summary>
	public static Host Start(bool android = false)
	{
		Engine.Reset();
		Application.platform = android ? RuntimePlatform.Android : RuntimePlatform.LinuxPlayer;
		Screen.width = 1280;
		Screen.height = 800;
		var host = new Host();
		host.Build();
		host.Frame();
		return host;
	}

	/// <summary>
	/// The order matters. All objects exist and are parented before Camera_Script is added, and its
	/// fields are filled right after AddComponent but before any frame, because Awake and Start
	/// only run in Engine.Frame.
	/// </summary>
	void Build()
	{
		// Named objects that are not inspector fields of Camera_Script.
		foreach (string n in new[] { "Left Background Panel", "Right Background Panel", "POV Row 2 Panel" })
			new GameObject(n, typeof(RectTransform), typeof(Image), typeof(Animator));
		new GameObject("DummyCenterObj");
		new GameObject("RelativeCenterObj");
		new GameObject("SceneElements", typeof(SceneElementsScript));
		// Camera.main looks for the MainCamera tag, and SceneElementsScript and Point reach the
		// camera through it.
		var camera = new GameObject("Main Camera", typeof(Camera)) { tag = "MainCamera" };
		var made = new Dictionary<string, Object>();
		// Only public instance fields whose type derives from UnityEngine.Object get an object;
		// other fields keep their defaults.
		FieldInfo[] fields = typeof(Camera_Script).GetFields(BindingFlags.Public | BindingFlags.Instance).Where(f => typeof(Object).IsAssignableFrom(f.FieldType)).ToArray();
		foreach (FieldInfo f in fields) made[f.Name] = Make(f.Name, f.FieldType);
		((GameObject)made["centerObj"]).AddComponent<ObjRotation_Script>();
		((GameObject)made["menuSystemsScrollRect"]).GetComponent<ScrollRect>().horizontalScrollbar = ((GameObject)made["menuSystemsScrollbar"]).AddComponent<Scrollbar>();
		// A field named like 'xText' becomes a child of field 'x' when x exists, both or neither
		// are templates, and the name does not start with store. For example, sceneButtonText goes
		// under sceneButton, so every clone of the button carries its text, while storeButtonText
		// stays a root.
		foreach (FieldInfo f in fields)
		{
			string owner = f.Name.EndsWith("Text") ? f.Name.Substring(0, f.Name.Length - 4) : null;
			if (owner != null && made.ContainsKey(owner) && (templates.Contains(f.Name) == templates.Contains(owner)) && !f.Name.StartsWith("store"))
				Of(made[f.Name]).transform.SetParent(Of(made[owner]).transform, false);
		}
		// Parenting has to come first. A template is taken out of the roots and its children leave
		// the scene with it, so Find and the frame loop skip them while Instantiate can still copy
		// them.
		foreach (string t in templates) Engine.Template(Of(made[t]));
		// Engine.Scene(true) skips inactive objects, so these panels get no Update and cannot be
		// found until the app activates them.
		foreach (string h in hidden) Of(made[h]).SetActive(false);
		app = camera.AddComponent<Camera_Script>();
		foreach (FieldInfo f in fields) f.SetValue(app, made[f.Name]);
	}

	/// <summary>
	/// made holds either GameObjects or components; this returns the owning GameObject in both
	/// cases.
	/// </summary>
	static GameObject Of(Object o) => o as GameObject ?? ((Component)o).gameObject;

	/// <summary>
	/// The object's name comes from names, or else from the field name. A component field gets an
	/// object with that component, a partner (Button for Text, Canvas for Image, Image otherwise)
	/// and an Animator, and the component is returned. This way a Text field can also be pressed.
	/// </summary>
	static Object Make(string field, Type type)
	{
		string name = names.TryGetValue(field, out string n) ? n : field;
		if (type == typeof(Font)) return new Font { name = name };
		if (type == typeof(EventSystem)) return new GameObject(name, typeof(EventSystem)).GetComponent<EventSystem>();
		if (type == typeof(Canvas)) return new GameObject(name, typeof(RectTransform), typeof(Canvas)).GetComponent<Canvas>();
		if (type != typeof(GameObject)) return new GameObject(name, typeof(RectTransform), type, type == typeof(Text) ? typeof(Button) : type == typeof(Image) ? typeof(Canvas) : typeof(Image), typeof(Animator)).GetComponent(type);
		// A GameObject field gets Image, Button and Animator, plus extras chosen by field name, so
		// press and Show work on any of them.
		var g = new GameObject(name, typeof(RectTransform), typeof(Image), typeof(Button), typeof(Animator));
		if (field.EndsWith("ScrollRect") || field.EndsWith("ScrollPanel")) g.AddComponent<ScrollRect>();
		if (field == "detailName2Text" || field == "loadingSceneText") g.AddComponent<Text>();
		if (field == "detailGalleryImg") g.AddComponent<RawImage>();
		// Wider than the 100 by 100 default of a RectTransform.
		if (field == "detailsContainerPanel") g.GetComponent<RectTransform>().sizeDelta = new Vector2(400, 300);
		return g;
	}

	/// <summary>
	/// Button down, button up and the scroll value hold for exactly one frame. Held buttons, keys
	/// and touches stay until the caller changes them.
	/// </summary>
	public void Frame()
	{
		Engine.Frame();
		Input.down.Clear();
		Input.up.Clear();
		Input.scroll = 0;
	}

	public void Frames(int n)
	{
		for (int i = 0; i < n; i++) Frame();
	}

	// "Name" or "Parent/Child": the first active object of that name in the scene
	public static GameObject Find(string path)
	{
		GameObject g = null;
		foreach (string part in path.Split('/'))
			g = (g == null ? Engine.Scene(true) : Engine.Walk(g, true)).FirstOrDefault(o => o.name == part);
		return g;
	}

	/// <summary>
	/// The first word picks the command and the rest is its argument. n holds each space-separated
	/// word of the rest as a number, or NaN where it is not one. For 'drag 0 400 200 400 right', n
	/// is (0, 400, 200, 400, NaN) and the button is 1. Input commands run their own frames; the
	/// others end with one Frame.
	/// </summary>
	public void Run(string line)
	{
		string[] w = line.Trim().Split(' ', 2);
		string rest = w.Length > 1 ? w[1] : "";
		float[] n = rest.Split(' ').Select(s => float.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : float.NaN).ToArray();
		switch (w[0])
		{
			// '#' works as a comment only as a word of its own, followed by a space.
			case "": case "#": break;
			case "call": Call(rest); Frame(); break;
			// A Button that is not interactable is left alone, as a real click on it would do
			// nothing.
			case "press": Button b = Find(rest).GetComponent<Button>(); if (b.interactable) b.onClick.Invoke(); Frame(); break;
			case "toggle": Toggle t = Find(rest).GetComponent<Toggle>(); if (t.interactable) t.isOn = !t.isOn; Frame(); break;
			case "click": Click(Point(rest, n)); break;
			// Two full clicks at one point, four frames in all.
			case "dclick": Vector2 p = Point(rest, n); Click(p); Click(p); break;
			case "drag": Drag(new Vector2(n[0], n[1]), new Vector2(n[2], n[3]), w[1].EndsWith("right") ? 1 : 0, w[1].EndsWith("ctrl")); break;
			case "scroll": Input.scroll = n[0]; Frame(); break;
			case "tap": Tap(Point(rest, n)); break;
			case "dtap": Vector2 q = Point(rest, n); Tap(q); Tap(q); break;
			case "swipe": Touches(new Vector2(n[0], n[1]), new Vector2(n[2], n[3]), null); break;
			case "pan": Touches(new Vector2(n[0], n[1]), new Vector2(n[2], n[3]), new Vector2(0, 200)); break;
			// Both fingers start at the centre of the 1280 by 800 screen. n[0] sets how far they
			// spread, and a negative value closes them.
			case "pinch": Touches(new Vector2(640, 400), new Vector2(640, 400), new Vector2(n[0], 0)); break;
			case "frames": Frames((int)n[0]); break;
			case "pause": Engine.Pause(true); Frame(); break;
			case "resume": Engine.Pause(false); Frame(); break;
			// The level is read in the next frame, after Update, through Engine's pending loads.
			case "load": Application.LoadLevelAdditiveAsync(rest); Frame(); break;
			case "show": Show(Find(rest), 0); break;
			default: output.WriteLine("unknown command: " + line); break;
		}
	}

	// a public handler with its argument, as a button's On Click calls it
	void Call(string text)
	{
		string[] w = text.Split(' ', 2);
		MethodInfo m = typeof(Camera_Script).GetMethods().First(x => x.Name == w[0] && x.GetParameters().Length == w.Length - 1);
		object[] args = m.GetParameters().Select(x => Convert.ChangeType(w[1], x.ParameterType, CultureInfo.InvariantCulture)).ToArray();
		object result = m.Invoke(app, args);
		if (result is IEnumerator routine) app.StartCoroutine(routine);
	}

	// a screen point, or the centre of a named object's box as the camera sees it
	Vector2 Point(string text, float[] n)
	{
		if (!float.IsNaN(n[0])) return new Vector2(n[0], n[1]);
		GameObject g = Find(text);
		Vector3 world = (g.GetComponent<Renderer>() != null ? g.GetComponent<Renderer>().bounds : g.GetComponent<Collider>().bounds).center;
		Camera cam = Camera.main;
		Vector3 v = Quaternion.Inverse(cam.transform.rotation) * (world - cam.transform.position);
		float tan = Mathf.Tan(cam.fieldOfView * Mathf.Deg2Rad / 2);
		return new Vector2((v.x / (v.z * tan * cam.aspect) + 1) / 2 * Screen.width, (v.y / (v.z * tan) + 1) / 2 * Screen.height);
	}

	/// <summary>
	/// The first frame sees button 0 go down and held, and the second sees it released, so down and
	/// up each last one frame at the same position.
	/// </summary>
	void Click(Vector2 p)
	{
		Input.mousePosition = p;
		Input.down.Add(0);
		Input.held.Add(0);
		Frame();
		Input.held.Clear();
		Input.up.Add(0);
		Frame();
	}

	// rotate with the left button, pan with the right one or Ctrl + left
	void Drag(Vector2 from, Vector2 to, int button, bool ctrl)
	{
		if (ctrl) Input.keys.Add(KeyCode.LeftControl);
		Input.mousePosition = from;
		Input.down.Add(button);
		Input.held.Add(button);
		Frame();
		for (int i = 1; i <= 10; i++)
		{
			Input.mousePosition = Vector3.Lerp(from, to, i / 10f);
			Frame();
		}
		Input.held.Clear();
		Input.up.Add(button);
		Frame();
		// Ctrl is cleared only after the release frame, so the release still sees it.
		Input.keys.Clear();
		Frame();
	}

	static Touch Finger(int id, TouchPhase phase, Vector2 position, Vector2 delta) => new Touch { fingerId = id, phase = phase, position = position, deltaPosition = delta };

	/// <summary>
	/// Three frames: Began, then Ended at the same point with zero delta, then no touches.
	/// </summary>
	void Tap(Vector2 p)
	{
		Input.touches = new[] { Finger(0, TouchPhase.Began, p, Vector2.zero) };
		Frame();
		Input.touches = new[] { Finger(0, TouchPhase.Ended, p, Vector2.zero) };
		Frame();
		Input.touches = new Touch[0];
		Frame();
	}

	// one finger (second == null) or two fingers, the second one 'second.y' above the first and moving apart by its x
	// (a negative x starts it that far away and brings them together)
	void Touches(Vector2 from, Vector2 to, Vector2? second)
	{
		Vector2 step = (to - from) / 10f, spread = second.HasValue ? new Vector2(second.Value.x / 10f, 0) : Vector2.zero, apart = new Vector2(Math.Max(0, -spread.x * 10), 0);
		for (int i = 0; i <= 11; i++)
		{
			TouchPhase phase = i == 0 ? TouchPhase.Began : i == 11 ? TouchPhase.Ended : TouchPhase.Moved;
			Vector2 d = i == 0 || i == 11 ? Vector2.zero : step, a = from + step * Math.Min(i, 10);
			var touches = new List<Touch> { Finger(0, phase, a, d) };
			if (second.HasValue) touches.Add(Finger(1, phase, a + new Vector2(0, second.Value.y) + apart + spread * Math.Min(i, 10), i == 0 || i == 11 ? Vector2.zero : d + spread));
			Input.touches = touches.ToArray();
			Frame();
		}
		Input.touches = new Touch[0];
		Frame();
	}

	// what the screen would show: the active objects under it with their text, sprite, colour, state
	void Show(GameObject g, int depth)
	{
		if (g == null || !g.activeSelf) return;
		var parts = new List<string> { new string(' ', depth * 2) + g.name };
		foreach (Component c in Engine.Components(g))
		{
			if (c is Text text) parts.Add("text=\"" + text.text + "\"");
			if (c is Image image && image.sprite) parts.Add("sprite=" + image.sprite.name);
			if (c is Graphic graphic && graphic.color != Color.white) parts.Add("color=" + graphic.color);
			if (c is RawImage raw && raw.texture) parts.Add("texture=" + raw.texture.name);
			if (c is Selectable s && !s.interactable) parts.Add("not interactable");
			if (c is Toggle toggle) parts.Add(toggle.isOn ? "on" : "off");
			if (c is Animator animator && animator.state != "") parts.Add("animator=" + animator.state);
			if (c is Renderer r)
			{
				parts.Add("material=" + r.material.color);
				if (r.material.mainTexture is Texture2D tex) parts.Add("black texels=" + Engine.BlackTexels(tex));
			}
			if (c is Collider col && !col.enabled) parts.Add("collider off");
			if (c is Camera cam) parts.Add("position=" + cam.transform.position + " background=" + cam.backgroundColor);
		}
		// The forward axis of the world rotation, to at most two decimals.
		Vector3 f = g.transform.rotation * Vector3.forward; // as Vector3 prints, with no "-0"
		if (g.transform.rotation != Quaternion.identity) parts.Add($"facing=({f.x:0.##;-0.##;0}, {f.y:0.##;-0.##;0}, {f.z:0.##;-0.##;0})");
		output.WriteLine(string.Join(" ", parts));
		for (int i = 0; i < g.transform.childCount; i++) Show(g.transform.GetChild(i).gameObject, depth + 1);
	}
}
