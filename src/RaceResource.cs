/*
 * Scene-side holder of track assets. Awake sets the road direction on the materials from
 * RaceManager.levelConfig, which StartLevel set before the scene loaded. Start instantiates the
 * camera, sound and race manager prefabs at this object's transform and calls RaceManager.Setup
 * with this resource and the sound controller.
 */
using System;
using UnityEngine;

public class RaceResource : MonoBehaviour
{
	private static string[] backgroundMusics = new string[]
	{
		"Sounds/race_music1_bgm",
		"Sounds/race_music3_bgm",
		"Sounds/race_music5_bgm"
	};

	public Texture mapTexture;

	public GameObject raceManager;

	public GameObject raceCamera;

	public GameObject raceSound;

	public AudioClip music;

	public AudioSource[] envSounds;

	public Material[] roadDirMaterital;

	public GameObject soundManager;

	public bool farClippingFastest;

	public float[] cameraFarClippings;

	public WMRaceWay raceway;

	public float topOffset = 733f;

	public float leftOffset = 790f;

	public float rightOffset = 367f;

	public bool couldRemoveLightmaps = true;

	public AudioClip BackgroundMusic
	{
		get
		{
			return this.music;
		}
	}

	private void Awake()
	{
		LoadingController.ClearAtlas();
		for (int i = 0; i < this.roadDirMaterital.Length; i++)
		{
			// Sets _Reverse to -1 for reverse races and 1 otherwise, so the road shaders match the
			// driving direction.
			this.roadDirMaterital[i].SetFloat("_Reverse", (RaceManager.levelConfig.direction != RaceConst.RoadDirection.Reverse) ? 1f : -1f);
		}
	}

	public void NewLap()
	{
	}

	private void OnDestroy()
	{
	}

	public void Reset()
	{
	}

	private void Start()
	{
		GameObject gameObject = UnityEngine.Object.Instantiate(this.raceCamera, base.transform.position, base.transform.rotation) as GameObject;
		GameObject gameObject2 = UnityEngine.Object.Instantiate(this.raceSound, base.transform.position, base.transform.rotation) as GameObject;
		gameObject2.transform.localPosition = Vector3.zero;
		SoundController component = gameObject2.GetComponent<SoundController>();
		// Replaces the field with the spawned instance, which CreateRacers later parents to the
		// hero car.
		this.soundManager = gameObject2;
		GameObject gameObject3 = UnityEngine.Object.Instantiate(this.raceManager, base.transform.position, base.transform.rotation) as GameObject;
		RaceManager component2 = gameObject3.GetComponent<RaceManager>();
		component2.Setup(this, component);
	}
}
