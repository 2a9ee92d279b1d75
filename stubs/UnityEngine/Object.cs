// Stand-in for UnityEngine.Object: the base of every engine object. A destroyed object compares equal to null;
// Instantiate deep-copies a GameObject hierarchy (see Clone); Destroy waits for the end of the frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int nextId;
		internal bool destroyed;
		string objName = "";
		readonly int id = ++nextId;

		public string name
		{
			get { var c = this as Component; return c != null ? c.gameObject.name : objName; }
			set { var c = this as Component; if (c != null) c.gameObject.name = value; else objName = value; }
		}

		public int GetInstanceID() { return id; }

		public override string ToString() { return name + " (" + GetType().FullName + ")"; }

		public static bool operator ==(Object x, Object y)
		{
			bool xn = (object)x == null || x.destroyed, yn = (object)y == null || y.destroyed;
			if (xn || yn) return xn && yn;
			return ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y) { return !(x == y); }

		public static implicit operator bool(Object o) { return o != null; }

		public static Object Instantiate(Object original) { return Clone(original, null); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			return Clone(original, Tuple.Create(position, rotation));
		}

		public static void Destroy(Object obj)
		{
			if ((object)obj != null && !Host.pendingDestroy.Contains(obj)) Host.pendingDestroy.Add(obj);
		}

		public static void DestroyImmediate(Object obj) { Host.DestroyNow(obj); }

		public static void DontDestroyOnLoad(Object target)
		{
			var c = target as Component;
			var go = c != null ? c.gameObject : target as GameObject;
			if (go != null) go.transform.root.gameObject.keepOnLoad = true;
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			var found = new List<Object>();
			foreach (var go in Host.objects.ToArray())
			{
				if (!go.activeInHierarchy) continue;
				if (type.IsInstanceOfType(go)) found.Add(go);
				foreach (var c in go.components)
					if (type.IsInstanceOfType(c)) found.Add(c);
			}
			return found.ToArray();
		}

		public static Object FindObjectOfType(Type type)
		{
			return FindObjectsOfType(type).FirstOrDefault();
		}

		// Copies an asset plainly; copies a GameObject (or a component's GameObject) with its children and components,
		// remapping references inside the copy, then runs Awake/OnEnable on the active parts of the copy.
		static Object Clone(Object original, Tuple<Vector3, Quaternion> pose)
		{
			var comp = original as Component;
			var srcGo = comp != null ? comp.gameObject : original as GameObject;
			if (srcGo == null)
			{
				var asset = (Object)original.MemberwiseClone();
				asset.destroyed = false;
				asset.name = original.name + "(Clone)";
				return asset;
			}
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			var pairs = new List<KeyValuePair<Component, Component>>();
			var copy = CopyTree(srcGo, null, map, pairs);
			foreach (var p in pairs) CopyFields(p.Key, p.Value, map);
			copy.name = srcGo.name + "(Clone)";
			if (pose == null && srcGo.transform.parent != null)
				pose = Tuple.Create(srcGo.transform.position, srcGo.transform.rotation);
			if (pose != null)
			{
				copy.transform.localPosition = pose.Item1;
				copy.transform.localRotation = pose.Item2;
			}
			foreach (var go in copy.transform.Tree())
				if (go.activeInHierarchy) Host.Activated(go);
			return comp != null ? (Object)map[comp] : copy;
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<object, object> map, List<KeyValuePair<Component, Component>> pairs)
		{
			var go = new GameObject(src.name, false);
			go.tag = src.tag;
			go.layer = src.layer;
			go.active = src.active;
			var t = go.transform;
			t.localPosition = src.transform.localPosition;
			t.localRotation = src.transform.localRotation;
			t.localScale = src.transform.localScale;
			if (parent != null)
			{
				t.parentT = parent;
				parent.children.Add(t);
			}
			map[src] = go;
			map[src.transform] = t;
			foreach (var c in src.components)
			{
				if (c is Transform) continue;
				var cc = go.Attach(c.GetType());
				map[c] = cc;
				pairs.Add(new KeyValuePair<Component, Component>(c, cc));
			}
			foreach (var child in src.transform.children)
				CopyTree(child.gameObject, t, map, pairs);
			return go;
		}

		static readonly Dictionary<Type, FieldInfo[]> fieldCache = new Dictionary<Type, FieldInfo[]>();

		// The instance fields of a component's own classes (and Behaviour.enabled), not the engine's bookkeeping.
		internal static FieldInfo[] CopiedFields(Type type)
		{
			FieldInfo[] fields;
			if (fieldCache.TryGetValue(type, out fields)) return fields;
			var list = new List<FieldInfo>();
			for (var t = type; t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!typeof(Delegate).IsAssignableFrom(f.FieldType)) list.Add(f);
			return fieldCache[type] = list.ToArray();
		}

		static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
		{
			// Every non-delegate instance field is copied, private ones included; Unity copies
			// only serialized fields and leaves the rest at their defaults.
			foreach (var f in CopiedFields(src.GetType()))
				f.SetValue(dst, Remap(f.GetValue(src), map));
			var b = src as Behaviour;
			if (b != null) ((Behaviour)dst).on = b.on;
		}

		static object Remap(object v, Dictionary<object, object> map)
		{
			if (v == null) return null;
			object mapped;
			if (v is Object) return map.TryGetValue(v, out mapped) ? mapped : v;
			var arr = v as Array;
			if (arr != null)
			{
				var a = (Array)arr.Clone();
				for (int i = 0; i < a.Length; i++) a.SetValue(Remap(a.GetValue(i), map), i);
				return a;
			}
			var type = v.GetType();
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				var list = (IList)Activator.CreateInstance(type);
				foreach (var e in (IList)v) list.Add(Remap(e, map));
				return list;
			}
			// Other reference values stay shared with the original; Unity copies serialized plain
			// classes.
			return v;
		}
	}
}
