// The host: plays the engine's part to start the game. It builds what a scene holds where the game loads one by
// name, runs frames and reads one command a line from standard input (see Help below).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	const float Step = 1f / 30;

	public static int Main(string[] args)
	{
		Host.SceneLoader = Scenes.Load;
		Host.Reset();
		// The hub screen to start on: the level screen, or the SceneConstant index given.
		SceneConstant.sceneIndex = args.Length > 0 ? int.Parse(args[0]) : (int)SceneId.Level;
		Application.LoadLevel(SceneConstant.SCENE_COMMON);
		Host.Advance(1f, Step);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0 || words[0].StartsWith("#"))
			{
				continue;
			}
			Console.WriteLine("> " + line.Trim());
			if (!Run(words))
			{
				break;
			}
		}
		Host.Reset();
		return 0;
	}

	public static bool Run(string[] w)
	{
		switch (w[0])
		{
		case "wait":
			Host.Advance(w.Length > 1 ? Number(w[1]) : 1f, Step);
			break;
		case "click":
			GameObject go = Scenes.FindActive(string.Join(" ", w.Skip(1)));
			if (go == null)
			{
				Console.WriteLine("no active object " + string.Join(" ", w.Skip(1)));
				break;
			}
			go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
			Host.Advance(0.5f, Step);
			break;
		case "type":
			// Typed and submitted with Enter: NGUI's input sends OnSubmit to its own object.
			GameObject field = Scenes.FindActive(w[1]);
			if (field == null || field.GetComponent<UIInput>() == null)
			{
				Console.WriteLine("no active input " + w[1]);
				break;
			}
			field.GetComponent<UIInput>().value = string.Join(" ", w.Skip(2));
			field.SendMessage("OnSubmit", SendMessageOptions.DontRequireReceiver);
			Host.Advance(0.5f, Step);
			break;
		case "open":
			if (Resources.Load(w[1]) == null)
			{
				Console.WriteLine("no resource " + w[1]);
				break;
			}
			Scenes.Open(w[1]);
			Host.Advance(0.5f, Step);
			break;
		case "where":
			GameObject target = Scenes.FindActive(w[1]);
			if (target == null)
			{
				Console.WriteLine("no active object " + w[1]);
				break;
			}
			Camera camera = target.GetComponent<Camera>();
			Console.WriteLine("  " + w[1] + ": " + target.transform.position + " rotation " + target.transform.eulerAngles
				+ (camera == null ? "" : " field of view " + camera.fieldOfView.ToString("0.0", CultureInfo.InvariantCulture)));
			break;
		case "key":
			Input.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), w[1], true));
			Host.Advance(0.5f, Step);
			break;
		case "touch":
			// One finger, or two with a second point.
			Input.SetTouches(Enumerable.Range(0, w.Length / 2).Select(i => new Touch(i, Point(w, i), TouchPhase.Began)).ToArray());
			Host.Frame(Step);
			break;
		case "drag":
			// The fingers held move to the points in one frame; a finger with no point keeps still.
			Input.SetTouches(Input.touches.Select((t, i) =>
			{
				if (2 + 2 * i >= w.Length)
				{
					return t;
				}
				t.deltaPosition = Point(w, i) - t.position;
				t.position = Point(w, i);
				t.phase = TouchPhase.Moved;
				return t;
			}).ToArray());
			Host.Frame(Step);
			break;
		case "release":
			Input.SetTouches(Input.touches.Select(t => { t.phase = TouchPhase.Ended; return t; }).ToArray());
			Host.Frame(Step);
			break;
		case "tilt":
			Input.acceleration = new Vector3(Number(w[1]), Number(w[2]), w.Length > 3 ? Number(w[3]) : -1f);
			break;
		case "screen":
			Scenes.PrintScreen();
			break;
		case "buttons":
			Scenes.PrintButtons();
			break;
		case "sound":
			Scenes.PrintSound();
			break;
		case "away":
			// The app in the background for that much real time, as when the player leaves for another app and returns.
			Host.Away(Number(w[1]));
			Host.Advance(0.5f, Step);
			break;
		case "quit":
			return false;
		default:
			Console.WriteLine("commands: wait [s] | click <path> | type <path> <text> | open <prefab> | where <path> | key <name> | touch <x> <y> [<x2> <y2>] | drag <x> <y> [<x2> <y2>] | release | tilt <x> <y> [z] | screen | buttons | sound | away <s> | quit");
			break;
		}
		return true;
	}

	// The i-th point of a command's x y pairs.
	static Vector2 Point(string[] w, int i)
	{
		return new Vector2(Number(w[1 + 2 * i]), Number(w[2 + 2 * i]));
	}

	static float Number(string s)
	{
		return float.Parse(s, CultureInfo.InvariantCulture);
	}
}
