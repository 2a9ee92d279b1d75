// Stand-in for UnityEngine.GameObject: a named node holding a Transform and components; lookup by name, path and tag;
// SetActive runs Awake/OnEnable/OnDisable; SendMessage calls a method by name on every MonoBehaviour.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool template;
		internal bool keepOnLoad;
		Transform trans;

		/// <summary>
		/// Any string is kept as the tag here. Unity throws when the tag is not among the project's
		/// defined tags.
		/// </summary>
		public string tag = "Untagged";
		/// <summary>
		/// Any int is kept here. Unity accepts only layers 0 to 31.
		/// </summary>
		public int layer;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, false) { }

		public GameObject(string name, params Type[] components) : this(name, false)
		{
			foreach (var t in components) AddComponent(t);
		}

		// template: a prefab loaded from Resources; it stays out of the world and runs no lifecycle.
		internal GameObject(string name, bool template)
		{
			this.name = name;
			this.template = template;
			trans = (Transform)Attach(typeof(Transform));
			if (!template) Host.objects.Add(this);
		}

		public Transform transform { get { return trans; } }
		public GameObject gameObject { get { return this; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && (trans.parentT == null || trans.parentT.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (value != active) Host.ChangeActive(this, () => active = value);
		}

		internal Component Attach(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.go = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type componentType)
		{
			var c = Attach(componentType);
			var mb = c as MonoBehaviour;
			if (mb != null && !template && activeInHierarchy) Host.Wake(mb);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

		public Component GetComponent(Type type)
		{
			foreach (var c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		public Component GetComponent(string type)
		{
			return components.FirstOrDefault(c => c.GetType().Name == type);
		}

		public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }

		public T GetComponentInChildren<T>() { return GetComponentsInChildren<T>().FirstOrDefault(); }

		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			var list = new List<T>();
			foreach (var go in trans.Tree())
				if (includeInactive || go.activeInHierarchy) list.AddRange(go.components.OfType<T>());
			return list.ToArray();
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }

		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			if (activeInHierarchy)
				foreach (var mb in components.OfType<MonoBehaviour>().ToArray())
					received |= Host.Call(mb, methodName, value, value != null);
			// A missing receiver is written with Debug.Log here, where Unity logs it as an error.
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.Log("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			var parts = name.TrimStart('/').Split(new[] { '/' }, 2);
			foreach (var go in Host.objects.ToArray())
			{
				if (go.name != parts[0] || !go.activeInHierarchy || (name.StartsWith("/") && go.trans.parentT != null)) continue;
				if (parts.Length == 1) return go;
				var t = go.trans.Find(parts[1]);
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			return null;
		}

		public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }

		/// <summary>
		/// A tag that no active object carries gives null here, and so does an undefined tag. Unity
		/// throws for an undefined tag.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Host.objects.FirstOrDefault(go => go.tag == tag && go.activeInHierarchy);
		}
	}
}
