// Stand-in for UnityEngine.Physics: Raycast against the active non-trigger BoxColliders on the layers of a mask; after
// each fixed step, trigger colliders whose world bounds meet another collider (one of the two with a Rigidbody) send
// OnTriggerEnter/OnTriggerExit(Collider other) to both objects and to the rigidbody's object.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
		public float distance { get; set; }
		public Collider collider { get; set; }
		public Transform transform { get { return collider != null ? collider.transform : null; } }
		public Rigidbody rigidbody { get { return collider != null ? collider.attachedRigidbody : null; } }
	}

	public struct Ray
	{
		public Vector3 origin;
		public Vector3 direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			this.origin = origin;
			this.direction = direction.normalized;
		}

		public Vector3 GetPoint(float distance) { return origin + direction * distance; }
	}

	public static class Physics
	{
		public const int DefaultRaycastLayers = ~4;
		public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);
		static HashSet<Tuple<Collider, Collider>> touching = new HashSet<Tuple<Collider, Collider>>();

		public static bool Raycast(Vector3 origin, Vector3 direction)
		{
			RaycastHit hit;
			return Raycast(origin, direction, out hit, Mathf.Infinity, DefaultRaycastLayers);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance)
		{
			RaycastHit hit;
			return Raycast(origin, direction, out hit, distance, DefaultRaycastLayers);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, float distance, int layerMask)
		{
			RaycastHit hit;
			return Raycast(origin, direction, out hit, distance, layerMask);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
		{
			return Raycast(origin, direction, out hitInfo, Mathf.Infinity, DefaultRaycastLayers);
		}

		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance)
		{
			return Raycast(origin, direction, out hitInfo, distance, DefaultRaycastLayers);
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			return Raycast(ray.origin, ray.direction, out hitInfo, distance, layerMask);
		}

		// The nearest hit: the ray is taken into each box's local space and clipped against the box's slabs.
		public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = new RaycastHit();
			var dir = direction.normalized;
			float best = distance;
			bool found = false;
			// Only box colliders are hit; Unity also tests the other collider shapes.
			foreach (var box in Colliders().OfType<BoxCollider>())
			{
				// Triggers are skipped here; Unity hits them unless its trigger query setting is
				// off.
				if (box.isTrigger || (layerMask & (1 << box.gameObject.layer)) == 0) continue;
				var t = box.transform;
				var lo = t.InverseTransformPoint(origin) - box.center;
				var ld = t.InverseTransformPoint(origin + dir) - box.center - lo;
				float[] o = { lo.x, lo.y, lo.z }, d = { ld.x, ld.y, ld.z }, h = { box.size.x * 0.5f, box.size.y * 0.5f, box.size.z * 0.5f };
				float near = 0f, far = best;
				int axis = -1;
				for (int i = 0; i < 3 && near <= far; i++)
				{
					if (Mathf.Abs(d[i]) < 1e-9f)
					{
						if (Mathf.Abs(o[i]) > h[i]) near = far + 1f;
						continue;
					}
					float t0 = (-h[i] - o[i]) / d[i], t1 = (h[i] - o[i]) / d[i];
					if (t0 > t1) { var sw = t0; t0 = t1; t1 = sw; }
					if (t0 > near) { near = t0; axis = i; }
					far = Mathf.Min(far, t1);
				}
				if (near > far || axis < 0) continue;
				float[] n = new float[3];
				n[axis] = d[axis] > 0f ? -1f : 1f;
				best = near;
				found = true;
				hitInfo = new RaycastHit { point = origin + dir * near, normal = t.TransformDirection(new Vector3(n[0], n[1], n[2])).normalized, distance = near, collider = box };
			}
			return found;
		}

		static IEnumerable<Collider> Colliders()
		{
			foreach (var go in Host.objects.ToArray())
				if (go.activeInHierarchy)
					foreach (var c in go.components.OfType<Collider>())
						if (c.enabled) yield return c;
		}

		internal static void Reset() { touching.Clear(); }

		internal static void Step()
		{
			var all = Colliders().ToArray();
			var bounds = all.Select(c => c.bounds).ToArray();
			var bodies = all.Select(c => c.attachedRigidbody).ToArray();
			var now = new HashSet<Tuple<Collider, Collider>>();
			for (int i = 0; i < all.Length; i++)
			{
				if (!all[i].isTrigger) continue;
				for (int j = 0; j < all.Length; j++)
				{
					if (j == i || (all[j].isTrigger && j < i)) continue;
					// Overlap is judged by world bounding boxes; Unity tests the collider shapes.
					if ((bodies[i] == null && bodies[j] == null) || bodies[i] == (object)bodies[j] || !bounds[i].Intersects(bounds[j])) continue;
					var pair = Tuple.Create(all[i], all[j]);
					now.Add(pair);
					// No OnTriggerStay is sent; Unity sends it each step while overlapping.
					if (!touching.Contains(pair)) Notify("OnTriggerEnter", all[i], all[j]);
				}
			}
			foreach (var pair in touching.Where(p => !now.Contains(p)).ToArray())
				Notify("OnTriggerExit", pair.Item1, pair.Item2);
			touching = now;
		}

		static void Notify(string message, Collider a, Collider b)
		{
			Send(a.gameObject, message, b);
			Send(b.gameObject, message, a);
			foreach (var rb in new[] { a.attachedRigidbody, b.attachedRigidbody })
				if (rb != null && rb.gameObject != a.gameObject && rb.gameObject != b.gameObject)
					Send(rb.gameObject, message, rb == b.attachedRigidbody ? a : b);
		}

		static void Send(GameObject go, string message, Collider other)
		{
			if (go.destroyed) return;
			foreach (var mb in go.components.OfType<MonoBehaviour>().ToArray())
				Host.Call(mb, message, other, true);
		}
	}
}
