// What the engine's scenes would hold, built by the host where the game loads a scene by name, and the host's view of
// the screen: the active labels and the objects that can be clicked.
using System;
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
		rotate.carCamera = Child(stage, "CarCamera").AddComponent<Camera>();
		rotate.lightCamera = Child(stage, "LightCamera").AddComponent<Camera>();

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

	// By its path from the root, or else by the end of its path (the last active match, the topmost on screen).
	public static GameObject FindActive(string path)
	{
		return Host.AllObjects.Where(go => go.activeInHierarchy).LastOrDefault(go => PathOf(go) == path || PathOf(go).EndsWith("/" + path));
	}

	public static void PrintScreen()
	{
		foreach (GameObject go in Host.AllObjects.Where(go => go.activeInHierarchy))
		{
			UILabel label = go.GetComponent<UILabel>();
			if (label != null && label.enabled && label.text.Length > 0)
			{
				Console.WriteLine("  " + PathOf(go) + ": " + label.text.Replace("\n", " | "));
			}
		}
	}

	public static void PrintButtons()
	{
		foreach (GameObject go in Host.AllObjects.Where(go => go.activeInHierarchy))
		{
			UIEventListener listener = go.GetComponent<UIEventListener>();
			if (listener != null && listener.onClick != null)
			{
				Console.WriteLine("  " + PathOf(go));
			}
		}
	}
}
