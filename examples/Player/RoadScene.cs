// What a road scene would hold, built by the host when the game loads a road by name (TrackInfo.RoadName): RaceResource
// with its prefab references, WMRaceWay on a closed loop of track points with the lap markers on the first, a flat road
// collider on layer 11 and the scenic camera manager. Every road is the same loop here; the track table's pickups and
// gates fit on it.
using System;
using UnityEngine;

public static class RoadScene
{
	const int Points = 32;
	const float Radius = 400f;
	const float MapMargin = 20f;

	public static void Build(string name)
	{
		// The track points, counter-clockwise seen from above; the first is the start line.
		GameObject road = new GameObject("Road");
		for (int i = 0; i < Points; i++)
		{
			float angle = 2f * Mathf.PI * i / Points;
			Child(road, "P" + i).transform.position = new Vector3(Radius * (float)Math.Cos(angle), 0f, Radius * (float)Math.Sin(angle));
		}
		// The lap markers over the start line (LapFont), plain objects.
		for (int i = 1; i <= 3; i++)
		{
			Child(road.transform.GetChild(0).gameObject, "Lap" + i).transform.localPosition = Vector3.zero;
		}
		WMRaceWay raceway = road.AddComponent<WMRaceWay>();

		// The road surface: its top is the points' height.
		GameObject ground = new GameObject("Ground");
		ground.layer = 11;
		BoxCollider box = ground.AddComponent<BoxCollider>();
		box.center = new Vector3(0f, -0.5f, 0f);
		box.size = new Vector3(2f * Radius + 100f, 1f, 2f * Radius + 100f);

		UnityEngine.Object.Instantiate(Resources.Load("Race/EnvCameras"));

		GameObject ambience = new GameObject("Ambience");
		ambience.AddComponent<AudioSource>().clip = Resources.Load<AudioClip>("Race/Sounds/Ambience");

		GameObject go = new GameObject("RaceResource");
		go.SetActive(false);
		RaceResource res = go.AddComponent<RaceResource>();
		res.raceway = raceway;
		res.raceCamera = Resources.Load<GameObject>("Race/Camera");
		res.raceSound = Resources.Load<GameObject>("Race/Sound");
		res.raceManager = Resources.Load<GameObject>("Race/Manager");
		res.music = Resources.Load<AudioClip>("Race/Sounds/Music");
		res.envSounds = new AudioSource[] { ambience.GetComponent<AudioSource>() };
		res.roadDirMaterital = new Material[] { Resources.Load<Material>("Race/Road") };
		res.cameraFarClippings = new float[] { 600f, 1200f };
		// The map art is blank: a texture of the map's size, the loop drawn within the offsets' square.
		res.mapTexture = new Texture2D(266, 266);
		res.leftOffset = res.rightOffset = res.topOffset = Radius + MapMargin;
		go.SetActive(true);
		Console.WriteLine("road " + name + ": a loop of " + Points + " track points, " + (2f * Radius) + " across");
	}

	static GameObject Child(GameObject parent, string name)
	{
		GameObject go = new GameObject(name);
		go.transform.parent = parent.transform;
		return go;
	}
}
