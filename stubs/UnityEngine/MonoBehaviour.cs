// Stand-in for UnityEngine.MonoBehaviour: the base of scripts. The host calls its messages (Awake, Start, Update...)
// by name; Invoke timers and coroutines run in scaled time (see Host and Coroutine).
using System.Collections;
using System.Linq;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time) { InvokeRepeating(methodName, time, -1f); }

		// A negative repeatRate means once.
		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Host.invokes.Add(new Host.Invocation { owner = this, method = methodName, due = Time.time + time, rate = repeatRate });
		}

		public void CancelInvoke() { Host.invokes.RemoveAll(i => ReferenceEquals(i.owner, this)); }

		public void CancelInvoke(string methodName)
		{
			Host.invokes.RemoveAll(i => ReferenceEquals(i.owner, this) && i.method == methodName);
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var co = new Coroutine(this, routine);
			co.Step();
			if (!co.done) Host.coroutines.Add(co);
			return co;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine((IEnumerator)Host.Method(GetType(), methodName, 0).Invoke(this, null));
		}

		public void StopAllCoroutines()
		{
			foreach (var co in Host.coroutines)
				if (ReferenceEquals(co.owner, this)) co.done = true;
		}

		public static void print(object message) { Debug.Log(message); }
	}
}
