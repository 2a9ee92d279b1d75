using System;
using System.IO;
using UnityEngine;

// Starts the game the way examples/Player does, on a fresh data folder, and plays the host's part in the tests.
public static class GameRun
{
	public static void NewWorld()
	{
		Host.DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid());
		Host.SceneLoader = Scenes.Load;
		Host.Errors.Clear();
		Billing.AnswerPaid = false;
		Host.Reset();
	}

	public static void Start(int sceneIndex)
	{
		NewWorld();
		SceneConstant.sceneIndex = sceneIndex;
		Application.LoadLevel(SceneConstant.SCENE_COMMON);
		Wait(1f);
	}

	public static void Wait(float seconds)
	{
		Host.Advance(seconds, 1f / 30);
	}

	public static void Click(string path)
	{
		GameObject go = Scenes.FindActive(path);
		if (go == null)
		{
			throw new InvalidOperationException("no active object " + path);
		}
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		Wait(0.5f);
	}
}
