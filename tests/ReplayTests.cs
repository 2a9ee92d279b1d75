using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// Record and replay: a race from the garage is recorded to Playback's file as it runs; after the finish the manager
// replays that file in the race scene (RaceGhostManager.PlayBack), through the scenic cameras of Race/EnvCameras.
public class ReplayTests : IDisposable
{
	static RaceGhostManager Race { get { return (RaceGhostManager)RaceManager.instance; } }
	static WMCar Hero { get { return RaceManager.instance.racer; } }

	public void Dispose()
	{
		GameRestart.NewGame();
	}

	// Level 0 (Road01, one lap, the hero last of eight) from the garage to the countdown, tips tapped through.
	static void StartRace()
	{
		GameRestart.NewGame();
		LevelInfoManager.SetSelectedLevelInfo(0);
		SceneConstant.sceneIndex = (int)SceneId.Main;
		Application.LoadLevel(SceneConstant.SCENE_COMMON);
		GameRun.Wait(1f);
		GameRun.Click("BtnBuy");
		GameRun.Click("BtnConfirm");
		GameRun.Click("BtnStart");
		while (Scenes.FindActive("Control/Tutorial") != null)
		{
			GameRun.Click("Control/Tutorial");
		}
		Assert.Equal(RaceStatus.Ready, Race.Status);
	}

	// Frames of 0.1 s until done; each frame's car positions go to seen, when given.
	static void RunUntil(Func<bool> done, Dictionary<int, List<Vector3>> seen = null)
	{
		for (int i = 0; i < 1500 && !done(); i++)
		{
			Host.Frame(0.1f);
			if (seen != null)
			{
				foreach (WMCar car in Race.cars)
				{
					seen[car.carId].Add(car.carTransform.position);
				}
			}
		}
		Assert.True(done());
	}

	static void RaceToTheFinish(Dictionary<int, List<Vector3>> seen = null)
	{
		RunUntil(() => Race.Status == RaceStatus.Stoped, seen);
		GameRun.Wait(1f);
		Assert.NotNull(Scenes.FindActive("NewViewResult(Clone)/Position"));
	}

	[Fact]
	public void TheRaceIsRecordedToTheFileAsItRuns()
	{
		StartRace();
		byte[] file = File.ReadAllBytes(Playback.Filepath);
		// The head: 8 cars, the track's GID, forward, one lap, three lap times, then 62 bytes a car at its carId.
		Assert.Equal(19 + 8 * 62, file.Length);
		Assert.Equal(new byte[] { 8 }, file.Take(1));
		Assert.Equal(RaceManager.levelConfig.info.TrackInfo.GID, BitConverter.ToInt32(file, 1));
		Assert.Equal(new byte[] { 1, 1 }, file.Skip(5).Take(2));
		int hero = 19 + Hero.carId * 62;
		Assert.Equal(Hero.carGid, BitConverter.ToInt32(file, hero));
		Assert.Equal(Hero.topSpeed, BitConverter.ToSingle(file, hero + 8));
		Assert.StartsWith(GameSettings.HeroName + "\0", System.Text.Encoding.Unicode.GetString(file, hero + 12, 50));

		RaceToTheFinish();
		file = File.ReadAllBytes(Playback.Filepath);
		// The frames follow, the first one of the countdown at time 0 with car 0 on its spawn point; the finish writes
		// "END" and the lap time into the head.
		int frame = 19 + 8 * 62;
		Assert.Equal(0f, BitConverter.ToSingle(file, frame));
		Vector3 spawn = Race.raceway.GetSpawnPosition(0).position;
		Assert.Equal(new[] { spawn.x, spawn.y, spawn.z }, new[] { 5, 9, 13 }.Select(i => BitConverter.ToSingle(file, frame + i)));
		Assert.True(file.Length > frame + 100 * (4 + 8 * 13 + 6));
		Assert.Equal("END\0\0", System.Text.Encoding.Unicode.GetString(file, file.Length - 10, 10));
		Assert.Equal(Race.registers.First(r => r.vehicle.isHero).totalTime, BitConverter.ToSingle(file, 7));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheReplayMovesTheCarsThroughTheRecordedPositionsWhileTheScenicCamerasSwitch()
	{
		StartRace();
		Dictionary<int, List<Vector3>> raced = Race.cars.ToDictionary(car => car.carId, car => new List<Vector3>());
		RaceToTheFinish(raced);

		GameRun.Click("Replay");
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Assert.False(RaceManager.IsNormal);
		Assert.Null(Scenes.FindActive("NewViewResult(Clone)/Position"));
		Dictionary<int, List<Vector3>> replayed = Race.cars.ToDictionary(car => car.carId, car => new List<Vector3>());
		List<int> cameras = new List<int>();
		bool chaseOff = false;
		RunUntil(() =>
		{
			int id = RaceGhostManager.envCameraManager.GetCurrentCameraId();
			if (cameras.Count == 0 || cameras.Last() != id)
			{
				cameras.Add(id);
			}
			chaseOff |= !Race.carCamera.gameObject.activeSelf;
			return Race.Status != RaceStatus.Racing;
		}, replayed);

		// Every car went round the lap again through positions it had raced through.
		foreach (KeyValuePair<int, List<Vector3>> car in replayed)
		{
			Assert.Contains(car.Value, p => Vector3.Distance(car.Value.First(), p) > 500f);
			Assert.All(car.Value, p => Assert.Contains(raced[car.Key], q => Vector3.Distance(p, q) < 0.01f));
		}
		// Each scenic camera in turn, from the first by the start, with the chase camera between them; under a scenic
		// camera the chase camera is off.
		Assert.Equal(new[] { -1, 0, -1, 1, -1, 2, -1, 3, -1, 4, -1, 5 }, cameras.Take(12));
		Assert.True(chaseOff);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheReplayEndsAtTheResultWindowOrLeavesForTheGarage()
	{
		StartRace();
		RaceToTheFinish();
		string place = Scenes.FindActive("NewViewResult(Clone)/Position").GetComponent<UILabel>().text;
		Race.PlayBack();
		RunUntil(() => Race.Status != RaceStatus.Racing);
		// The end of the file: StopAfterGamePB, the race's result window again.
		Assert.Equal(RaceStatus.StopAfterGamePB, Race.Status);
		GameRun.Wait(1f);
		Assert.Equal(place, Scenes.FindActive("NewViewResult(Clone)/Position").GetComponent<UILabel>().text);

		// Watched again and left half-way: StopPB, the flash, then the garage.
		Race.PlayBack();
		GameRun.Wait(10f);
		GameRun.Click("BtnPause");
		Scenes.FindActive("Quit").SendMessage("OnClick");
		Host.Frame(0.1f);
		Assert.Equal(RaceStatus.StopPB, Race.Status);
		GameRun.Wait(2f);
		Assert.Null(RaceManager.instance);
		Assert.Equal((int)SceneId.Main, SceneConstant.sceneIndex);
		Assert.NotNull(Scenes.FindActive("BtnStart"));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void RestartInAReplayPlaysItAgainAndRetryAfterItRacesAgainRecorded()
	{
		StartRace();
		RaceToTheFinish();
		Race.PlayBack();
		GameRun.Wait(10f);
		Vector3 later = Hero.carTransform.position;
		GameRun.Click("BtnPause");
		GameRun.Click("Restart");
		// Again from the grid, without a countdown (WaitPB), and on to the same frames.
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Assert.True(Vector3.Distance(Race.raceway.GetSpawnPosition(Hero.carId).position, Hero.carTransform.position) < 10f);
		GameRun.Wait(9.5f);
		Assert.Equal(later, Hero.carTransform.position);

		RunUntil(() => Race.Status == RaceStatus.StopAfterGamePB);
		GameRun.Wait(1f);
		GameRun.Click("Retry");
		// The race itself again: driven, through the chase camera, recorded anew from its head.
		Assert.True(RaceManager.IsNormal);
		Assert.True(Hero.enabled);
		Assert.True(Race.carCamera.gameObject.activeSelf);
		GameRun.Wait(4f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Assert.Equal(19 + 8 * 62, new FileInfo(Playback.Filepath).Length);
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void AMissingOrDamagedFileGivesTheReadErrorAndTheResultWindowStays()
	{
		StartRace();
		RaceToTheFinish();
		byte[] file = File.ReadAllBytes(Playback.Filepath);
		File.Delete(Playback.Filepath);
		Assert.Equal(Playback.ReadError.READ_ERROR_FILE_NOT_EXITS, Race.PlayBack());
		// Cut before its end marker: a race never finished.
		File.WriteAllBytes(Playback.Filepath, file.Take(file.Length - 10).ToArray());
		Assert.Equal(Playback.ReadError.READ_ERROR_NOT_COMPLETE, Race.PlayBack());
		file[0] = 0;
		File.WriteAllBytes(Playback.Filepath, file);
		Assert.Equal(Playback.ReadError.READ_ERROR_UNKNOW, Race.PlayBack());
		GameRun.Wait(1f);
		Assert.Equal(RaceStatus.Stoped, Race.Status);
		Assert.True(RaceManager.IsNormal);
		Assert.NotNull(Scenes.FindActive("NewViewResult(Clone)/Position"));
	}
}
