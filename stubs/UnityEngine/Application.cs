// Stand-in for UnityEngine.Application: LoadLevel destroys, at the end of the frame, every object not kept by
// DontDestroyOnLoad and asks the host (Host.SceneLoader) to build the named scene; OpenURL only logs.
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		internal static string pendingLevel;

		public static bool isPlaying { get { return true; } }
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get; internal set; } = "";

		public static string persistentDataPath
		{
			get
			{
				Directory.CreateDirectory(Host.DataPath);
				return Host.DataPath;
			}
		}

		public static void LoadLevel(string name) { pendingLevel = name; }

		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }
	}
}
