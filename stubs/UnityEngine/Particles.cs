// Stand-in for the Unity engine's particles (legacy ParticleEmitter and Shuriken ParticleSystem): values only.
namespace UnityEngine
{
	public class ParticleEmitter : Component
	{
		public bool emit = true;
		public Vector3 localVelocity;
		public Vector3 worldVelocity;
		public float minEmission = 10f;
		public float maxEmission = 10f;
		public float minEnergy = 3f;
		public float maxEnergy = 3f;
		public float minSize = 0.1f;
		public float maxSize = 0.1f;

		public int particleCount { get; private set; }

		/// <summary>
		/// Only bumps particleCount, which never falls, unlike Unity.
		/// </summary>
		public void Emit(Vector3 pos, Vector3 velocity, float size, float energy, Color color) { particleCount++; }
	}

	public class ParticleSystem : Component
	{
		public float startSize = 1f;
		public float startLifetime = 5f;
	}
}
