// Stand-in for Unity's UI (UnityEngine.UI, .EventSystems, .Events): not Unity; only what the app calls.
using System.Collections.Generic;

namespace UnityEngine.Events
{
	public delegate void UnityAction();
	public delegate void UnityAction<T0>(T0 arg0);

	public class UnityEvent
	{
		List<UnityAction> listeners = new List<UnityAction>();
		public void AddListener(UnityAction call) => listeners.Add(call);
		public void RemoveAllListeners() => listeners.Clear();
		public void Invoke() { foreach (UnityAction a in listeners.ToArray()) a(); }
	}

	public class UnityEvent<T0>
	{
		List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
		public void AddListener(UnityAction<T0> call) => listeners.Add(call);
		public void RemoveAllListeners() => listeners.Clear();
		public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in listeners.ToArray()) a(arg0); }
	}
}

namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour
	{
		static EventSystem last;
		public int pixelDragThreshold = 10;
		public EventSystem() { last = this; }
		/// <summary>
		/// The EventSystem constructed last, unlike Unity, which gives the active one.
		/// </summary>
		public static EventSystem current => last;
		// the host sends clicks on the interface straight to their handlers, so the pointer is never over it
		public bool IsPointerOverGameObject() => false;
		public bool IsPointerOverGameObject(int pointerId) => false;
	}
}

namespace UnityEngine.UI
{
	using UnityEngine.Events;

	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = "";
		public Font font;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class RawImage : Graphic
	{
		public Texture texture;
	}

	public class Selectable : Behaviour
	{
		public bool interactable = true;
	}

	public class Button : Selectable
	{
		public class ButtonClickedEvent : UnityEvent { }
		public ButtonClickedEvent onClick = new ButtonClickedEvent();

		internal override Component CloneFor(GameObject owner)
		{
			var b = (Button)base.CloneFor(owner);
			b.onClick = new ButtonClickedEvent();
			return b;
		}
	}

	public class Toggle : Selectable
	{
		public class ToggleEvent : UnityEvent<bool> { }
		public ToggleEvent onValueChanged = new ToggleEvent();
		bool on = true;

		// as in Unity, a new value fires onValueChanged
		public bool isOn
		{
			get => on;
			set { if (on == value) return; on = value; onValueChanged.Invoke(value); }
		}

		internal override Component CloneFor(GameObject owner)
		{
			var t = (Toggle)base.CloneFor(owner);
			t.onValueChanged = new ToggleEvent();
			return t;
		}
	}

	public class Scrollbar : Selectable
	{
		public float value;
	}

	public class ScrollRect : Behaviour
	{
		public Scrollbar horizontalScrollbar;
	}
}

namespace UnityEngine.SceneManagement { internal class SceneManagementNamespace { } }
namespace UnityEngine.Rendering { internal class RenderingNamespace { } }
