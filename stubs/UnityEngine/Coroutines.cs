// Stand-in for Unity's coroutine types: Coroutine runs an IEnumerator a step a frame; it waits on WaitForSeconds (scaled
// time), WaitForEndOfFrame, another Coroutine, or a nested IEnumerator; anything else waits one frame.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public class AsyncOperation : YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour owner;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal bool done, endOfFrame;
		internal int frame = -1;
		float until;
		Coroutine waitFor;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			stack.Push(routine);
		}

		internal bool Ready { get { return waitFor != null ? waitFor.done : Time.time >= until; } }

		internal void Step()
		{
			frame = Time.frameCount;
			while (stack.Count > 0 && !done)
			{
				var e = stack.Peek();
				bool more;
				try { more = e.MoveNext(); }
				catch (Exception ex) { Host.Error(ex); break; }
				if (!more) { stack.Pop(); continue; }
				var cur = e.Current;
				if (cur is IEnumerator) { stack.Push((IEnumerator)cur); continue; }
				waitFor = cur as Coroutine;
				var w = cur as WaitForSeconds;
				until = w != null ? Time.time + w.seconds : 0f;
				endOfFrame = cur is WaitForEndOfFrame;
				return;
			}
			done = true;
		}
	}
}
