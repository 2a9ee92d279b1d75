// Stand-in for UnityEngine.Input: keys, touches, mouse position and tilt are set by the host (the Set*/Press* members
// are the host's, not Unity's). A key's release and touch Began/Ended last one frame.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Backspace = 8,
		Return = 13,
		Escape = 27,
		Space = 32,
		Menu = 319
	}

	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Stationary = 2,
		Ended = 3,
		Canceled = 4
	}

	public struct Touch
	{
		public Touch(int fingerId, Vector2 position, TouchPhase phase) : this()
		{
			this.fingerId = fingerId;
			this.position = position;
			this.phase = phase;
			tapCount = 1;
		}

		public int fingerId { get; set; }
		public Vector2 position { get; set; }
		public Vector2 deltaPosition { get; set; }
		public float deltaTime { get; set; }
		public int tapCount { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		static readonly HashSet<KeyCode> up = new HashSet<KeyCode>();
		static Touch[] current = new Touch[0];

		public static Vector3 acceleration { get; set; }
		public static Vector3 mousePosition { get; set; }

		public static int touchCount { get { return current.Length; } }
		public static Touch[] touches { get { return (Touch[])current.Clone(); } }
		public static Touch GetTouch(int index) { return current[index]; }

		public static bool GetKeyUp(KeyCode key) { return up.Contains(key); }

		// The host has no mouse: no button is held. As on a touch device, the mouse axes follow the first finger: its
		// movement this frame, 0.1 a pixel, and 0 when it does not move.
		public static bool GetMouseButton(int button) { return false; }

		public static float GetAxis(string axisName)
		{
			if (current.Length == 0 || current[0].phase != TouchPhase.Moved) return 0f;
			Vector2 d = current[0].deltaPosition * 0.1f;
			return axisName == "Mouse X" ? d.x : axisName == "Mouse Y" ? d.y : 0f;
		}

		// Host side: pressed and released within the next frame.
		public static void PressKey(KeyCode key) { up.Add(key); }

		// The touches seen from the next frame on; after that frame Began/Moved become Stationary and Ended/Canceled go.
		public static void SetTouches(params Touch[] touches) { current = touches; }

		internal static void EndFrame()
		{
			up.Clear();
			current = current.Where(t => t.phase != TouchPhase.Ended && t.phase != TouchPhase.Canceled)
				.Select(t => { t.phase = TouchPhase.Stationary; t.deltaPosition = Vector2.zero; return t; }).ToArray();
		}

		internal static void Reset()
		{
			EndFrame();
			current = new Touch[0];
			acceleration = mousePosition = Vector3.zero;
		}
	}
}
