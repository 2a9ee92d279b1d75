// Stand-in for UnityEngine.Rigidbody: holds its values; AddForce changes the velocity; nothing is simulated.
namespace UnityEngine
{
	public enum ForceMode
	{
		Force = 0,
		Impulse = 1,
		VelocityChange = 2,
		Acceleration = 5
	}

	[System.Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionX = 2,
		FreezePositionZ = 8,
		FreezeRotation = 112
	}

	public struct WheelHit
	{
		public Vector3 point { get; set; }
		public Vector3 normal { get; set; }
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
		public RigidbodyConstraints constraints;

		// The mass is 1.
		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (mode == ForceMode.Force || mode == ForceMode.Acceleration) force = force * Time.fixedDeltaTime;
			velocity = velocity + force;
		}
	}
}
