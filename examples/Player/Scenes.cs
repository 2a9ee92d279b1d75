// What the engine's scenes would hold, built by the host where the game loads a scene by name, and the host's view of
// the screen: the active labels and inputs and the objects that can be clicked, and of the speakers: the sounds playing.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Scenes
{
	public static void Load(string name)
	{
		if (name == SceneConstant.SCENE_COMMON)
		{
			BuildCommon();
			return;
		}
		if (Array.Exists(TrackInfoData.datas, t => t.RoadName == name)) { RoadScene.Build(name); return; }
		Console.WriteLine("scene " + name + " is not in this code: it loads empty");
	}

	// The common menu scene: the UI root with the panel root, the background music, and CommonController with the
	// 3-D car stage of its CarShowWidget.
	static void BuildCommon()
	{
		GameObject root = new GameObject("UI Root");
		Child(root, "PanelRoot").tag = "PanelRoot";
		GameObject music = new GameObject("SoundBackground");
		music.tag = "SoundBackground";
		music.AddComponent<AudioSource>();

		GameObject stage = new GameObject("CarStage");
		stage.SetActive(false);
		RotateWithMouse rotate = stage.AddComponent<RotateWithMouse>();
		rotate.carPlatform = Child(stage, "CarPlatform");
		rotate.carPlatform.AddComponent<MeshRenderer>();
		rotate.carPlatform.AddComponent<Mirror>();
		rotate.topLight = Child(stage, "TopLight").AddComponent<Light>();
		rotate.carCube = Child(stage, "CarCube").transform;
		// The car camera a few metres off the turntable and above it, looking at it; the light camera rides with it.
		rotate.carCamera = Child(stage, "CarCamera").AddComponent<Camera>();
		rotate.lightCamera = Child(rotate.carCamera.gameObject, "LightCamera").AddComponent<Camera>();
		rotate.carCamera.transform.position = new Vector3(0f, 2.5f, -7f);
		rotate.carCamera.transform.LookAt(stage.transform.position);
		rotate.carCamera.fieldOfView = rotate.lightCamera.fieldOfView = 20f;

		GameObject common = Child(root, "Common");
		common.SetActive(false);
		CarShowWidget show = common.AddComponent<CarShowWidget>();
		show.rotateWithMouse = rotate;
		common.AddComponent<CommonController>().carShowWidget = show;
		stage.SetActive(true);
		common.SetActive(true);
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}

	public static string PathOf(GameObject go)
	{
		return go.transform.parent == null ? go.name : PathOf(go.transform.parent.gameObject) + "/" + go.name;
	}

	// By its path from the root, or else by the end of its path: the newest match, the topmost on screen; "path#n" is the
	// n-th match, for items built from one prefab.
	public static GameObject FindActive(string path)
	{
		int hash = path.LastIndexOf('#');
		GameObject[] found = Matches(hash < 0 ? path : path.Substring(0, hash));
		if (hash < 0)
		{
			return found.OrderBy(go => go.GetInstanceID()).LastOrDefault();
		}
		int n = int.Parse(path.Substring(hash + 1));
		return n < found.Length ? found[n] : null;
	}

	static GameObject[] Matches(string path)
	{
		return Host.AllObjects.Where(go => OnScreen(go) && (PathOf(go) == path || PathOf(go).EndsWith("/" + path))).ToArray();
	}

	// What a menu scene's script does to show a prefab: it goes under the panel root, and a dialog goes on the current
	// screen's view stack, so that Escape closes it first.
	public static GameObject Open(string path)
	{
		GameObject go = (GameObject)UnityEngine.Object.Instantiate(Resources.Load(path));
		GameObject panelRoot = GameObject.FindGameObjectWithTag("PanelRoot");
		if (panelRoot != null)
		{
			go.transform.parent = panelRoot.transform;
		}
		AbstractController dialog = go.GetComponent<AbstractController>();
		AbstractController screen = Host.AllObjects.Where(o => o.activeInHierarchy && o.transform.parent == null)
			.Select(o => o.GetComponent<AbstractController>()).LastOrDefault(c => c != null);
		if (dialog != null && screen != null)
		{
			screen.PushView(dialog);
		}
		return go;
	}

	// A drawer slid out is off the screen.
	static bool OnScreen(GameObject go)
	{
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			DrawerAnimationWidget drawer = t.GetComponent<DrawerAnimationWidget>();
			if (drawer != null && t.GetComponent<UIAnchor>().pixelOffset == drawer.positionOffSetOut)
			{
				return false;
			}
		}
		return go.activeInHierarchy;
	}

	public static void PrintScreen()
	{
		foreach (GameObject go in Host.AllObjects.Where(OnScreen))
		{
			UILabel label = go.GetComponent<UILabel>();
			if (label != null && label.enabled && label.text.Length > 0)
			{
				Console.WriteLine("  " + PathOf(go) + ": " + label.text.Replace("\n", " | "));
			}
			UIInput input = go.GetComponent<UIInput>();
			if (input != null)
			{
				Console.WriteLine("  " + PathOf(go) + ": [" + input.value + "]");
			}
		}
	}

	// What the speakers play: the audio sources playing, with their clip, pitch and volume.
	public static void PrintSound()
	{
		foreach (AudioSource a in Host.AllObjects.Where(go => go.activeInHierarchy).SelectMany(go => go.GetComponents<AudioSource>()))
		{
			if (a.isPlaying)
			{
				Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  {0}: {1} pitch {2:0.00} volume {3:0.00}", PathOf(a.gameObject), a.clip.name, a.pitch, a.volume));
			}
		}
	}

	// A path shared by several active objects gets "#n".
	public static void PrintButtons()
	{
		foreach (GameObject go in Host.AllObjects.Where(OnScreen))
		{
			UIEventListener listener = go.GetComponent<UIEventListener>();
			if (listener != null && listener.onClick != null)
			{
				GameObject[] same = Matches(PathOf(go));
				Console.WriteLine("  " + PathOf(go) + (same.Length > 1 ? "#" + Array.IndexOf(same, go) : ""));
			}
		}
	}
}
