// Stand-in for UnityEngine.Application: LoadLevel destroys, at the end of the frame, every object not kept by
// DontDestroyOnLoad and asks the host (Host.SceneLoader) to build the named scene; OpenURL and Quit only log.
using System.IO;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsEditor = 7,
		IPhonePlayer = 8,
		Android = 11
	}

	public static class Application
	{
		internal static string pendingLevel;

		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return false; } }
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static int targetFrameRate { get; set; } = -1;
		public static string loadedLevelName { get; internal set; } = "";
		public static bool isLoadingLevel { get { return pendingLevel != null; } }

		public static string persistentDataPath
		{
			get
			{
				Directory.CreateDirectory(Host.DataPath);
				return Host.DataPath;
			}
		}

		public static string dataPath { get { return Host.ResourcesRoot; } }

		public static void LoadLevel(string name) { pendingLevel = name; }

		public static void LoadLevel(int index) { pendingLevel = index.ToString(); }

		public static AsyncOperation LoadLevelAsync(string name)
		{
			LoadLevel(name);
			return new AsyncOperation();
		}

		public static void OpenURL(string url) { Debug.Log("OpenURL: " + url); }

		public static void Quit() { Debug.Log("Application.Quit"); }
	}
}
