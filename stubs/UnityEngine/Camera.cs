// Stand-in for the Unity engine's Camera and Light: they hold their values; nothing is drawn.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public float farClipPlane = 1000f;
		public float[] layerCullDistances = new float[32];

		// Unity 4 name of farClipPlane.
		public float far
		{
			get { return farClipPlane; }
			set { farClipPlane = value; }
		}
	}

	public class Light : Behaviour
	{
		public float intensity = 1f;
	}
}
