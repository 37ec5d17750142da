// Stand-in for Unity's objects, components and transforms (UnityEngine): not Unity; only what the app calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;
		public virtual string name { get => objectName; set => objectName = value; }
		internal virtual bool alive => !destroyed;

		public static implicit operator bool(Object o) => !(o is null) && o.alive;
		public static bool operator ==(Object a, Object b) { bool la = a, lb = b; return la && lb ? ReferenceEquals(a, b) : la == lb; }
		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object o) => o is Object u ? this == u : o is null && !this;
		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
		public override string ToString() => name + " (" + GetType().FullName + ")";

		// takes effect at the end of the frame, as in Unity
		public static void Destroy(Object o) { if (o) Engine.pendingDestroy.Add(o); }
		public static T Instantiate<T>(T original) where T : Object => (T)Engine.Clone(original);

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = Engine.Clone(original);
			Transform t = copy is GameObject g ? g.transform : ((Component)copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}
	}

	public sealed class GameObject : Object
	{
		internal List<Component> components = new List<Component>();
		internal bool active = true;
		internal Vector3 box; // size of the object's box (its mesh, in this stand-in)
		public string tag = "Untagged";
		public Transform transform { get; internal set; }

		public GameObject(string name, params Type[] types)
		{
			this.name = name;
			transform = types.Contains(typeof(RectTransform)) ? new RectTransform() : new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.roots.Add(this);
			foreach (Type t in types)
				if (t != typeof(RectTransform)) AddComponent(t);
		}

		public GameObject gameObject => this;
		public bool activeSelf => active;
		public bool activeInHierarchy => active && (transform.parentTransform == null || transform.parentTransform.gameObject.activeInHierarchy);
		/// <summary>
		/// Only sets the flag and sends no OnEnable or OnDisable, unlike Unity.
		/// </summary>
		public void SetActive(bool value) => active = value;

		public Component AddComponent(Type t)
		{
			var c = (Component)Activator.CreateInstance(t);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component GetComponent(Type t) => components.FirstOrDefault(t.IsInstanceOfType);
		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
		public Component GetComponentInChildren(Type t, bool includeInactive = false) => Engine.Walk(this, !includeInactive).Select(g => g.GetComponent(t)).FirstOrDefault(c => c != null);
		public T GetComponentInChildren<T>() => (T)(object)GetComponentInChildren(typeof(T));
		public Component[] GetComponentsInChildren(Type t) => Engine.Walk(this, true).SelectMany(g => g.components.Where(t.IsInstanceOfType)).ToArray();

		// only active objects of the scene, in hierarchy order
		public static GameObject Find(string name) => Engine.Scene(true).FirstOrDefault(g => g.name == name);
		/// <summary>
		/// A tag that is not defined gives an empty array here, unlike Unity, which throws.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.Scene(true).Where(g => g.tag == tag).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag { get => gameObject.tag; set => gameObject.tag = value; }
		public override string name { get => gameObject.name; set => gameObject.name = value; }
		internal override bool alive => !destroyed && gameObject.alive;
		public Component GetComponent(Type t) => gameObject.GetComponent(t);
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		public Component GetComponentInChildren(Type t, bool includeInactive = false) => gameObject.GetComponentInChildren(t, includeInactive);
		public T GetComponentInChildren<T>() => gameObject.GetComponentInChildren<T>();
		public Component[] GetComponentsInChildren(Type t) => gameObject.GetComponentsInChildren(t);

		internal virtual Component CloneFor(GameObject owner)
		{
			// Fields are copied shallowly and keep pointing at the original's objects; Unity's
			// Instantiate redirects references inside the copied hierarchy to the copies.
			var c = (Component)MemberwiseClone();
			c.gameObject = owner;
			return c;
		}
	}

	public class Behaviour : Component
	{
		/// <summary>
		/// A plain field: changing it sends no OnEnable or OnDisable, unlike Unity.
		/// </summary>
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		/// <summary>
		/// The routine is not tied to this behaviour and keeps running after its object is
		/// destroyed or deactivated; Unity stops it then.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(routine);

		internal override Component CloneFor(GameObject owner)
		{
			var c = (MonoBehaviour)base.CloneFor(owner);
			c.awoken = c.started = false;
			return c;
		}
	}

	public class Transform : Component
	{
		internal Transform parentTransform;
		internal List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Vector3 position
		{
			get => parentTransform == null ? localPosition : parentTransform.TransformPoint(localPosition);
			set => localPosition = parentTransform == null ? value : parentTransform.InverseTransformPoint(value);
		}

		public Quaternion rotation
		{
			get => parentTransform == null ? localRotation : parentTransform.rotation * localRotation;
			set => localRotation = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value;
		}

		public Transform parent { get => parentTransform; set => SetParent(value, true); }
		public int childCount => children.Count;
		public Transform GetChild(int i) => children[i];

		/// <summary>
		/// localScale is left as it is; with worldPositionStays, Unity also adjusts scale to keep
		/// the world scale.
		/// </summary>
		public void SetParent(Transform p, bool worldPositionStays = true)
		{
			Vector3 worldPosition = position;
			Quaternion worldRotation = rotation;
			if (parentTransform != null) parentTransform.children.Remove(this);
			else Engine.roots.Remove(gameObject);
			parentTransform = p;
			if (p != null) p.children.Add(this);
			else Engine.roots.Add(gameObject);
			if (worldPositionStays)
			{
				position = worldPosition;
				rotation = worldRotation;
			}
		}

		internal Vector3 TransformPoint(Vector3 p)
		{
			Vector3 q = localPosition + localRotation * Vector3.Scale(localScale, p);
			return parentTransform == null ? q : parentTransform.TransformPoint(q);
		}

		internal Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 q = Quaternion.Inverse(localRotation) * ((parentTransform == null ? p : parentTransform.InverseTransformPoint(p)) - localPosition);
			return new Vector3(q.x / localScale.x, q.y / localScale.y, q.z / localScale.z);
		}

		public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
		public void Translate(float x, float y, float z) => position += rotation * new Vector3(x, y, z);
		public void LookAt(Vector3 worldPosition, Vector3 worldUp) => rotation = Quaternion.LookRotation(worldPosition - position, worldUp);

		internal override Component CloneFor(GameObject owner)
		{
			var t = (Transform)base.CloneFor(owner);
			t.parentTransform = null;
			t.children = new List<Transform>();
			return t;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta = new Vector2(100, 100);
		public Vector2 anchoredPosition;
		/// <summary>
		/// Built from sizeDelta alone; Unity's rect also depends on the anchors and pivot.
		/// </summary>
		public Rect rect => new Rect(-sizeDelta.x / 2, -sizeDelta.y / 2, sizeDelta.x, sizeDelta.y);
		public Vector2 offsetMax => anchoredPosition + sizeDelta / 2;
	}

	public class Canvas : Behaviour
	{
		public float scaleFactor = 1f;
	}

	public class Animator : Behaviour
	{
		public float speed = 1f;
		public string state = "";
		/// <summary>
		/// Only records the state name, and nothing is animated as it would be in Unity.
		/// </summary>
		public void Play(string stateName) => state = stateName;
		public void Play(string stateName, int layer, float normalizedTime) => state = stateName;
	}
}
