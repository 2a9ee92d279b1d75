// Stand-in only (not a Unity class): the host's side of the engine stand-in, used by examples/Player and the tests.
// It keeps the live objects, runs frames (Frame/Advance: fixed steps, Start, Update, coroutines, Invoke timers,
// LateUpdate, end-of-frame destroys and level loads), calls the scripts' messages by reflection, and resets the world.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Host
	{
		internal class Invocation
		{
			public MonoBehaviour owner;
			public string method;
			public float due, rate;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> pendingDestroy = new List<Object>();
		internal static readonly List<Invocation> invokes = new List<Invocation>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly Dictionary<Tuple<Type, string, int>, MethodInfo> methods = new Dictionary<Tuple<Type, string, int>, MethodInfo>();
		static float fixedAccum;

		// Where Resources.Load reads; where PlayerPrefs and Application.persistentDataPath keep their files.
		public static string ResourcesRoot = Path.Combine(AppContext.BaseDirectory, "Resources");
		public static string DataPath = Environment.GetEnvironmentVariable("UNITY_DATA_PATH") ?? Path.Combine(AppContext.BaseDirectory, "data");

		// Builds the named scene; called by Application.LoadLevel after the old scene's objects are destroyed.
		public static Action<string> SceneLoader;

		// Exceptions thrown by scripts (each is also written to standard output, and the frame goes on, as in Unity).
		public static readonly List<Exception> Errors = new List<Exception>();

		// The live objects, each root followed by its descendants.
		public static IEnumerable<GameObject> AllObjects
		{
			get { return objects.Where(go => go.transform.parent == null).ToArray().SelectMany(go => go.transform.Tree()); }
		}

		public static void Reset()
		{
			foreach (var go in objects.Where(go => go.transform.parent == null).ToArray()) DestroyNow(go);
			objects.Clear();
			pendingDestroy.Clear();
			invokes.Clear();
			coroutines.Clear();
			Time.delta = Time.unscaledDelta = Time.scaledTime = Time.realTime = fixedAccum = 0f;
			Time.timeScale = 1f;
			Time.fixedDeltaTime = 0.02f;
			Time.frameCount = 0;
			Input.Reset();
			Physics.Reset();
			Resources.cache.Clear();
			Application.pendingLevel = null;
			Application.loadedLevelName = "";
			PlayerPrefs.Save();
			PlayerPrefs.Load();
			Errors.Clear();
		}

		public static void Advance(float seconds, float dt = 1f / 30)
		{
			for (float left = seconds; left > 1e-6f; left -= dt) Frame(Math.Min(dt, left));
		}

		public static void Frame(float dt)
		{
			Time.realTime += dt;
			Time.unscaledDelta = dt;
			Time.delta = dt * Time.timeScale;
			Time.scaledTime += Time.delta;
			Time.frameCount++;
			StartPending();
			fixedAccum += Time.delta;
			while (Time.fixedDeltaTime > 0f && fixedAccum >= Time.fixedDeltaTime * 0.9999f)
			{
				fixedAccum -= Time.fixedDeltaTime;
				Time.inFixedStep = true;
				Each("FixedUpdate");
				Physics.Step();
				Time.inFixedStep = false;
			}
			StartPending();
			Each("Update");
			StepCoroutines(false);
			RunInvokes();
			Each("LateUpdate");
			StepCoroutines(true);
			while (pendingDestroy.Count > 0)
			{
				var list = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (var o in list) DestroyNow(o);
			}
			if (Application.pendingLevel != null) LoadLevel();
			Input.EndFrame();
			PlayerPrefs.SaveIfChanged();
		}

		// Sends OnApplicationPause(paused) to every script, as when the app goes to or comes from the background.
		public static void ApplicationPause(bool paused)
		{
			foreach (var mb in Scripts().Where(mb => mb.awoken))
				Call(mb, "OnApplicationPause", paused, true);
		}

		// The app in the background for that much real time, no frame run, and back.
		public static void Away(float seconds)
		{
			ApplicationPause(true);
			Time.realTime += seconds;
			ApplicationPause(false);
		}

		static void LoadLevel()
		{
			var name = Application.pendingLevel;
			Application.pendingLevel = null;
			foreach (var go in objects.Where(go => go.transform.parent == null && !go.keepOnLoad).ToArray()) DestroyNow(go);
			Application.loadedLevelName = name;
			if (SceneLoader != null) SceneLoader(name);
		}

		// The scripts on active objects, in creation order, taken before any of them runs.
		static MonoBehaviour[] Scripts()
		{
			return objects.Where(go => go.activeInHierarchy).SelectMany(go => go.components.OfType<MonoBehaviour>()).ToArray();
		}

		static void StartPending()
		{
			foreach (var mb in Scripts())
				if (mb.on && mb.awoken && !mb.started && !mb.destroyed && mb.go.activeInHierarchy)
				{
					mb.started = true;
					Call(mb, "Start", null, false);
				}
		}

		static void Each(string message)
		{
			foreach (var mb in Scripts())
				if (mb.on && mb.started && !mb.destroyed && mb.go.activeInHierarchy) Call(mb, message, null, false);
		}

		static void StepCoroutines(bool endOfFrame)
		{
			foreach (var co in coroutines.ToArray())
				if (!co.done && !co.owner.destroyed && co.endOfFrame == endOfFrame && (endOfFrame || co.frame != Time.frameCount) && co.Ready)
					co.Step();
			coroutines.RemoveAll(co => co.done || co.owner.destroyed);
		}

		static void RunInvokes()
		{
			foreach (var inv in invokes.ToArray())
			{
				if (!invokes.Contains(inv) || Time.time < inv.due) continue;
				if (inv.rate < 0f) invokes.Remove(inv);
				else inv.due += inv.rate;
				if (!inv.owner.destroyed && !Call(inv.owner, inv.method, null, false))
					Debug.Log("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
			}
			invokes.RemoveAll(i => i.owner.destroyed);
		}

		// The most derived instance method of that name and number of parameters, public or not.
		internal static MethodInfo Method(Type type, string name, int argc)
		{
			var key = Tuple.Create(type, name, argc);
			MethodInfo m;
			if (methods.TryGetValue(key, out m)) return m;
			for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length == argc && !x.IsGenericMethodDefinition);
			return methods[key] = m;
		}

		// Calls a script's method by name, with arg if it takes one (else without); a returned IEnumerator runs as a
		// coroutine. False when there is no such method.
		internal static bool Call(MonoBehaviour mb, string name, object arg, bool withArg)
		{
			var m = withArg ? Method(mb.GetType(), name, 1) : null;
			object[] args = null;
			if (m != null && (arg == null || m.GetParameters()[0].ParameterType.IsInstanceOfType(arg))) args = new[] { arg };
			else m = Method(mb.GetType(), name, 0);
			if (m == null) return false;
			try
			{
				var routine = m.Invoke(mb, args) as IEnumerator;
				if (routine != null) mb.StartCoroutine(routine);
			}
			catch (TargetInvocationException e) { Error(e.InnerException); }
			return true;
		}

		internal static void Error(Exception e)
		{
			Console.WriteLine(e);
			Errors.Add(e);
		}

		internal static void Wake(MonoBehaviour mb)
		{
			mb.awoken = true;
			Call(mb, "Awake", null, false);
			if (mb.on && !mb.destroyed && mb.go.activeInHierarchy) Call(mb, "OnEnable", null, false);
		}

		// An object became active in the hierarchy: Awake (the first time) and OnEnable for its scripts.
		internal static void Activated(GameObject go)
		{
			foreach (var mb in go.components.OfType<MonoBehaviour>().ToArray())
			{
				if (!mb.awoken) Wake(mb);
				else if (mb.on) Call(mb, "OnEnable", null, false);
			}
		}

		// Runs a change of active flags or parents, then OnDisable/OnEnable for each object whose activeInHierarchy changed.
		// A deactivated object's coroutines stop.
		internal static void ChangeActive(GameObject root, Action change)
		{
			var nodes = root.transform.Tree().ToArray();
			var before = nodes.Select(go => go.activeInHierarchy).ToArray();
			change();
			if (root.template) return;
			for (int i = 0; i < nodes.Length; i++)
			{
				if (!before[i] || nodes[i].activeInHierarchy) continue;
				foreach (var mb in nodes[i].components.OfType<MonoBehaviour>().ToArray())
				{
					if (mb.awoken && mb.on) Call(mb, "OnDisable", null, false);
					mb.StopAllCoroutines();
				}
			}
			for (int i = 0; i < nodes.Length; i++)
				if (!before[i] && nodes[i].activeInHierarchy && !nodes[i].destroyed) Activated(nodes[i]);
		}

		internal static void DestroyNow(Object obj)
		{
			if (obj == null) return;
			var go = obj as GameObject;
			var comp = obj as Component;
			if (go == null && comp == null)
			{
				obj.destroyed = true;
				return;
			}
			if (comp is Transform)
			{
				Debug.Log("Destroying the transform component is not allowed.");
				return;
			}
			var nodes = go != null ? go.transform.Tree().ToArray() : new[] { comp.gameObject };
			foreach (var n in nodes)
			{
				bool active = n.activeInHierarchy;
				var parts = go != null ? n.components.ToArray() : new[] { comp };
				foreach (var mb in parts.OfType<MonoBehaviour>())
				{
					if (active && mb.awoken && mb.on) Call(mb, "OnDisable", null, false);
					if (mb.awoken) Call(mb, "OnDestroy", null, false);
				}
				foreach (var c in parts) c.destroyed = true;
			}
			if (comp != null)
			{
				comp.gameObject.components.Remove(comp);
				return;
			}
			if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			foreach (var n in nodes)
			{
				n.destroyed = true;
				objects.Remove(n);
			}
		}
	}
}
