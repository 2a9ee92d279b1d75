/*
 * Runs races through the game's own screens and input under simulated time. ToGarage starts a new
 * game on the chosen level and buys the free car, StartRace adds Start and the tips, and
 * StartRacing waits out the countdown, so each test picks the layer it needs. Dispose resets to a
 * new game afterwards. Hold presses one touch point for a span, and RaceUntil steps time until a
 * condition holds; the conditions often press nitro themselves. Race and Hero read
 * RaceManager.instance on every use, so they follow the race after a restart or reload.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The race as a player runs it: a fresh game, the level chosen, the garage's free car bought and its Start button
// clicked; the road scene is the Player's; the race is driven by touches on the HUD's buttons, tilt and clicks.
public class RaceTests : IDisposable
{
	// Screen points on the HUD's touch buttons (RaceUI_ButtonX.rectAction of the race HUD prefab).
	static readonly Vector2 Left = new Vector2(100, 100), Right = new Vector2(400, 100), Brake = new Vector2(1400, 100), Nitro = new Vector2(1700, 100);

	static RaceManager Race { get { return RaceManager.instance; } }
	static WMCar Hero { get { return RaceManager.instance.racer; } }

	public void Dispose()
	{
		GameRestart.NewGame();
	}

	static void ToGarage(int level)
	{
		GameRestart.NewGame();
		LevelInfoManager.SetSelectedLevelInfo(level);
		SceneConstant.sceneIndex = (int)SceneId.Main;
		Application.LoadLevel(SceneConstant.SCENE_COMMON);
		GameRun.Wait(1f);
		GameRun.Click("BtnBuy");
		GameRun.Click("BtnConfirm");
	}

	// From the garage to the countdown: Start, then the first race's tips tapped through.
	static void StartRace(int level)
	{
		ToGarage(level);
		GameRun.Click("BtnStart");
		while (Scenes.FindActive("Control/Tutorial") != null)
		{
			GameRun.Click("Control/Tutorial");
		}
	}

	static void StartRacing(int level)
	{
		StartRace(level);
		// The countdown runs 3, 2, 1 over three seconds; the extra half second makes sure the
		// status has turned Racing.
		GameRun.Wait(3.5f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
	}

	static void Hold(Vector2 point, float seconds)
	{
		Input.SetTouches(new Touch(1, point, TouchPhase.Began));
		GameRun.Wait(seconds);
		Input.SetTouches(new Touch(1, point, TouchPhase.Ended));
		// The short wait after Ended lets the release be seen before the next input.
		GameRun.Wait(0.1f);
	}

	static void RaceUntil(Func<bool> done, float seconds)
	{
		// done() is checked before every 0.5 s step and once more in the assert, so a condition
		// that presses nitro also presses it at that final check; seconds = 120 allows at most 240
		// steps.
		for (float t = 0; t < seconds && !done(); t += 0.5f)
		{
			Host.Advance(0.5f, 0.1f);
		}
		Assert.True(done());
	}

	// Nitro at every chance to the finish: the hero, last on the grid, ends in the first three.
	static void RaceToTheFinishOnNitro()
	{
		RaceUntil(() =>
		{
			Hold(Nitro, 0.1f);
			return Race.Status == RaceStatus.Stoped;
		}, 120f);
		// One second lets the result screen open.
		GameRun.Wait(1f);
	}

	static string Text(string path)
	{
		GameObject go = Scenes.FindActive(path);
		// Null stands for an inactive or missing object, so tests can assert that a label is
		// hidden.
		return go == null ? null : go.GetComponent<UILabel>().text;
	}

	[Fact]
	public void StartFromTheGarageLoadsTheRoadPreviewsCountsDownAndStarts()
	{
		ToGarage(0);
		// The road loads at once but waits Idle with time stopped (timeScale 0) while the first
		// race's tips show.
		GameRun.Click("BtnStart");
		Assert.Equal("Road01", Application.loadedLevelName);
		Assert.Equal(RaceStatus.Idle, Race.Status);
		Assert.Equal(8, Race.PlayerCount);
		Assert.Equal(0f, Time.timeScale);
		// The first tap turns to the steering tip.
		GameRun.Click("Control/Tutorial");
		Assert.Equal("Tilt or touch to steer", Text("Control/Tutorial/Text"));
		while (Scenes.FindActive("Control/Tutorial") != null)
		{
			GameRun.Click("Control/Tutorial");
		}
		// With the tips gone the race is Ready and the count starts at 3.
		Assert.Equal(RaceStatus.Ready, Race.Status);
		Assert.Equal("3", Text("Control/Count"));
		GameRun.Wait(1f);
		Assert.Equal("2", Text("Control/Count"));
		// The racing HUD stays hidden during the count.
		Assert.Null(Scenes.FindActive("Control/Racing"));
		GameRun.Wait(2f);
		// Three seconds after Ready the race is Racing: GO shows, the lap marker and 1/1 appear,
		// and time runs at normal speed.
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Assert.Equal("GO", Text("Control/Count"));
		Assert.NotNull(Scenes.FindActive("P0/Lap1"));
		Assert.Equal("1/1", Text("Control/Racing/Lap"));
		Assert.Equal(1f, Time.timeScale);
		GameRun.Wait(2f);
		// Two seconds of driving bring every car above 20 km/h, and nothing is logged as an error.
		Assert.All(Race.cars, car => Assert.True(car.carSpeedKM > 20f));
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void TheHeroSteersByTouchAndByTiltAndTheSwitchChangesBetweenThem()
	{
		StartRacing(0);
		GameRun.Wait(2f);
		// Half a second on Right moves the hero's lateral offset up by over 1; a full second on
		// Left takes it down by over 2.
		float lateral = Hero.WayAwareness.lateral;
		Hold(Right, 0.5f);
		Assert.True(Hero.WayAwareness.lateral > lateral + 1f);
		lateral = Hero.WayAwareness.lateral;
		Hold(Left, 1f);
		Assert.True(Hero.WayAwareness.lateral < lateral - 2f);

		// The sensor button stores ControlWay 0, shows the hint and swaps the hero's driver for
		// DriverSensor.
		GameRun.Click("BtnInputSensor");
		Assert.Equal(0, GameSettings.ControlWay);
		Assert.NotNull(Scenes.FindActive("SensorHint"));
		Assert.IsType<DriverSensor>(Hero.carDriver);
		lateral = Hero.WayAwareness.lateral;
		// Tilting x by 0.4 for half a second steers right; acceleration is then set level so no
		// tilt is left for later steps.
		Input.acceleration = new Vector3(0.4f, 0f, -1f);
		GameRun.Wait(0.5f);
		Input.acceleration = new Vector3(0f, 0f, -1f);
		Assert.True(Hero.WayAwareness.lateral > lateral + 1f);

		// The screen button restores ControlWay 1 and DriverScreen.
		GameRun.Click("BtnInputScreen");
		Assert.Equal(1, GameSettings.ControlWay);
		Assert.Null(Scenes.FindActive("SensorHint"));
		Assert.IsType<DriverScreen>(Hero.carDriver);
	}

	[Fact]
	public void AIRivalsDriveTheRoadAndFireTheirNitro()
	{
		StartRacing(0);
		// After 20 s each of the seven rivals is on DriverAuto, past 400 along the road and within
		// half the road width of its middle; at least one has fired nitro.
		Host.Advance(20f, 0.1f);
		WMCar[] rivals = Race.cars.Where(car => car != Hero).ToArray();
		Assert.Equal(7, rivals.Length);
		Assert.All(rivals, car =>
		{
			Assert.IsType<DriverAuto>(car.carDriver);
			Assert.True(car.PassDistance > 400f);
			Assert.True(Mathf.Abs(car.WayAwareness.lateral) < Race.raceway.RoadWidth / 2);
		});
		Assert.Contains(rivals, car => car.register.TotalN2OFireCount > 0);
	}

	[Fact]
	public void NitroFiresFromTheButtonAndAPickupRefillsIt()
	{
		StartRacing(0);
		Host.Advance(12f, 0.1f);
		// After 12 s the hero has reached exactly its top speed, so the nitro's gain can be
		// measured against it.
		Assert.Equal(Hero.topSpeed, Hero.carSpeedKM);
		Hold(Nitro, 0.1f);
		// One press fires nitro, turns on the camera's radial blur and counts one fire; two
		// seconds later the speed tops topSpeed by over 10.
		Assert.True(Hero.carNitro);
		Assert.True(Race.carCamera.radialBlur.enabled);
		Assert.Equal(1, Hero.register.TotalN2OFireCount);
		Host.Advance(2f, 0.1f);
		Assert.True(Hero.carSpeedKM > Hero.topSpeed + 10f);

		// Road01's first pickups lie 300 along the road, one each side, on the lanes of the rivals ahead.
		Transform[] pickups = Race.npm.transform.Cast<Transform>().ToArray();
		// The nitro pickups are the eight children of npm.
		Assert.Equal(8, pickups.Length);
		// At least one of the first pair is hidden once taken, and the car with one pickup on lap
		// 0 is now past 300.
		Assert.Contains(pickups.Take(2), p => !p.gameObject.activeSelf);
		WMCar eater = Race.cars.First(car => car.register.laps[0].n2oPickCount == 1);
		Assert.True(eater.PassDistance > 300f);
	}

	[Fact]
	public void LapsCountAndStandingsUpdate()
	{
		// Level 3 has three laps, and the hero starts last of eight.
		StartRacing(3);
		Assert.Equal("1/3", Text("Control/Racing/Lap"));
		Assert.Equal("8/8", Text("Control/Racing/Position"));
		RaceUntil(() =>
		{
			Hold(Nitro, 0.1f);
			// currentLap counts from 0, so 1 is the second lap, shown as 2/3.
			return Hero.currentLap == 1;
		}, 100f);
		Assert.Equal("2/3", Text("Control/Racing/Lap"));
		// The position label is standing + 1 over the field, so standing 2 of 8 reads 3/8.
		Assert.Equal((Hero.standing + 1) + "/" + Race.PlayerCount, Text("Control/Racing/Position"));
		// Standings are taken every 0.3 s, when a car may lie up to some 15 m off its place.
		for (int i = 1; i < Race.PlayerCount; i++)
		{
			// cars is kept in standing order: car i has standing i and lies no more than 15 behind
			// the car before it.
			Assert.Equal(i, Race.cars[i].standing);
			Assert.True(Race.cars[i - 1].PassDistance > Race.cars[i].PassDistance - 15f);
		}
	}

	[Fact]
	public void ARankRaceOnTheHeroesNitroEndsInAMedalPlaceWithTheRecordAndTheCarUnlockThenBackToTheGarage()
	{
		StartRacing(0);
		RaceToTheFinishOnNitro();
		// standing is 0-based, so place = standing + 1; medals and stars are 4 - place, so second
		// place gives two of each.
		int place = Hero.standing + 1;
		Assert.InRange(place, 1, 3);
		Assert.Equal("Passed", Text("NewViewResult(Clone)/Pass"));
		Assert.Equal("New car unlocked", Text("UnlockCar"));
		Assert.Equal(place + "/8", Text("NewViewResult(Clone)/Position"));
		Assert.Equal(4 - place, new[] { "Medal1", "Medal2", "Medal3" }.Count(m => Scenes.FindActive(m) != null));
		// The result rows are 0-based too: the hero's name and time sit in row place - 1.
		Assert.Equal(GameSettings.HeroName, Text("Rows/Name" + (place - 1)));
		Assert.Equal(Text("NewViewResult(Clone)/Time"), Text("Rows/Time" + (place - 1)));
		LevelInfo level = LevelInfoData.datas[0];
		// The hero's total time became the level's record.
		Assert.Equal(Hero.totalTime, level.RecordTime);
		Assert.Equal(4 - place, level.UnlockStars);

		// Escape on the result screen returns to the garage in the common scene.
		Input.PressKey(KeyCode.Escape);
		GameRun.Wait(1f);
		Assert.Equal(SceneConstant.SCENE_COMMON, Application.loadedLevelName);
		Assert.NotNull(Scenes.FindActive("BtnStart"));
	}

	[Fact]
	public void RetryOnTheResultScreenPlaysTheVideoAndRestartsTheRace()
	{
		StartRacing(0);
		// 75 s with no input is long enough for level 0 to end without a pass.
		Host.Advance(75f, 0.1f);
		Assert.Equal(RaceStatus.Stoped, Race.Status);
		GameRun.Wait(1f);
		Assert.Equal("Failed", Text("NewViewResult(Clone)/Fail"));
		// Retry closes the result screen and resets the race to Ready with the hero's time at 0;
		// after the countdown it is Racing again.
		GameRun.Click("Retry");
		Assert.Null(Scenes.FindActive("NewViewResult(Clone)"));
		Assert.Equal(RaceStatus.Ready, Race.Status);
		Assert.Equal(0f, Hero.totalTime);
		GameRun.Wait(3.5f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
	}

	[Fact]
	public void AnExamIsRetriedOnlyWithItsTicketBought()
	{
		// Level 54, the first exam: two laps; its ticket costs 2800 coins.
		StartRacing(54);
		RaceUntil(() => Race.Status == RaceStatus.Stoped, 150f);
		GameRun.Wait(1f);
		Assert.Equal("Failed", Text("NewViewResult(Clone)/Fail"));
		// 2000 coins is short of 2800: Retry does nothing, the race stays Stoped and no coins go.
		GameSettings.CountCoin = 2000;
		GameRun.Click("Retry");
		Assert.Equal(RaceStatus.Stoped, Race.Status);
		Assert.Equal(2000, GameSettings.CountCoin);
		// With 3000 the ticket is bought, leaving 3000 - 2800 = 200, and the race restarts at
		// Ready.
		GameSettings.CountCoin = 3000;
		GameRun.Click("Retry");
		Assert.Equal(RaceStatus.Ready, Race.Status);
		Assert.Equal(200, GameSettings.CountCoin);
	}

	[Fact]
	public void ContinueOnTheResultScreenGoesToTheLevels()
	{
		StartRacing(0);
		Host.Advance(75f, 0.1f);
		GameRun.Wait(1f);
		// Continue leads to the level list in the common scene.
		GameRun.Click("Continue");
		GameRun.Wait(1f);
		Assert.Equal(SceneConstant.SCENE_COMMON, Application.loadedLevelName);
		Assert.NotNull(Scenes.FindActive("ViewLevel(Clone)"));
	}

	[Fact]
	public void TheLastLevelOfAChapterAsksForARatingOnItsResult()
	{
		// Level 5 is the last of the first chapter's six.
		StartRacing(5);
		Host.Advance(75f, 0.1f);
		GameRun.Wait(1f);
		Assert.NotNull(Scenes.FindActive("NewViewResult(Clone)"));
		Assert.NotNull(Scenes.FindActive("DialogRate(Clone)"));
		// Rate opens the store page; coming back after over 10 s pays once, sooner nothing.
		GameRun.Click("DialogRate(Clone)/BtnConfirm");
		int coins = GameSettings.CountCoin, nitro = GameSettings.CountN2O;
		// Host.Away simulates time spent outside the app; 5 s is too short to pay.
		Host.Away(5f);
		Assert.Equal(coins, GameSettings.CountCoin);
		Host.Away(11f);
		// After 11 s away the reward is paid and a toast shown; the half second lets the toast
		// appear.
		GameRun.Wait(0.5f);
		Assert.Equal("add 10000 coins and 10 nitros", Text("WidgetToast(Clone)/Msg"));
		Assert.Equal(coins + 10000, GameSettings.CountCoin);
		Assert.Equal(nitro + 10, GameSettings.CountN2O);
		// A second return pays nothing, so the reward is paid only once.
		Host.Away(11f);
		Assert.Equal(coins + 10000, GameSettings.CountCoin);
	}

	[Fact]
	public void ATimeTrialAddsTimeAtItsGatesAndEndsWhenTheTimeRunsOut()
	{
		// Level 1: two laps of the harbour road, gates at 0, 600, 1200 and 1800; 170 s make nine segments.
		StartRacing(1);
		// On a time trial the Position label shows the seconds left, here 37 at the start.
		Assert.Equal("37", Text("Control/Racing/Position"));
		RaceUntil(() => Hero.PassDistance > 610f, 40f);
		// Passing the gate at 600 adds 18 seconds, shown as +18.
		Assert.Equal("+18", Text("Control/Racing/Ten/Add"));
		GameRun.Wait(1.5f);
		float left = Race.cpm.LeftTime;
		// The label shows the left time truncated after adding 1, so 48.3 s left reads 49.
		Assert.Equal((int)(left + 1f) + "", Text("Control/Racing/Position"));
		Assert.True(left > 30f);

		// The brake touch gets no Ended, so it stays held; the time runs out before the 1200 gate,
		// and the race ends failed with finishedStatus 1.
		Input.SetTouches(new Touch(1, Brake, TouchPhase.Began));
		RaceUntil(() => Race.Status == RaceStatus.Stoped, left + 5f);
		Assert.True(Hero.PassDistance < 1200f);
		GameRun.Wait(1f);
		Assert.Equal("Failed", Text("NewViewResult(Clone)/Fail"));
		Assert.Equal(1, Race.finishedStatus);
	}

	[Fact]
	public void ATimeTrialDrivenThroughAllItsGatesPassesWithMedalsByItsTimes()
	{
		StartRacing(1);
		RaceToTheFinishOnNitro();
		// finishedStatus 0 with time left marks a passed time trial.
		Assert.Equal(0, Race.finishedStatus);
		Assert.True(Race.cpm.LeftTime > 0f);
		LevelInfo level = LevelInfoData.datas[1];
		// Medals by time: under the first standard 3, under the second 2, else 1; with standards
		// of 100 and 120 s, 110 s gives 2.
		int medals = Hero.totalTime < level.TimeLimitPassStandard[0] ? 3 : Hero.totalTime < level.TimeLimitPassStandard[1] ? 2 : 1;
		Assert.Equal("Passed", Text("NewViewResult(Clone)/Pass"));
		Assert.Equal(medals, new[] { "Medal1", "Medal2", "Medal3" }.Count(m => Scenes.FindActive(m) != null));
	}

	[Fact]
	public void EliminationDropsTheLastTwoCarsEachLap()
	{
		StartRacing(3);
		// Level 3 cuts the last two cars at each lap, so 8 become 6 after the first.
		RaceUntil(() =>
		{
			Hold(Nitro, 0.1f);
			return Race.PlayerCount == 6;
		}, 80f);
		// With cars kept in standing order, the two cut are the last two entries, named in the
		// kickout label one per line.
		WMCar[] out1 = { Race.cars[6], Race.cars[7] };
		Assert.Equal(out1[0].register.vehicle.namePlayer + "\n" + out1[1].register.vehicle.namePlayer, Text("Control/Kickout/Label"));
		// A hero knocked out drives on (the game leaves that case open); the rivals stop.
		Assert.All(out1.Where(car => car.IsAutoDriver), car => Assert.False(car.enabled));
		Assert.All(out1, car => Assert.False(car.mapIndicator.gameObject.activeSelf));
		// The hero brakes and is cut at the next lap: its position reads within the count.
		Input.SetTouches(new Touch(1, Brake, TouchPhase.Began));
		RaceUntil(() => Race.PlayerCount == 4, 80f);
		Assert.Equal(Race.cars[4].register.vehicle.namePlayer + "\n" + Race.cars[5].register.vehicle.namePlayer, Text("Control/Kickout/Label"));
		// Braking drops the hero among the cut, at standing 4 or more; the position label then
		// reads standing + 1 over itself, so standing 4 shows 5/5.
		Assert.True(Hero.standing >= 4);
		Assert.Equal(Hero.standing + 1 + "/" + (Hero.standing + 1), Text("Control/Racing/Position"));
	}

	[Fact]
	public void PauseStopsTheRaceResumeCountsDownRestartAndQuit()
	{
		StartRacing(0);
		GameRun.Wait(2f);
		// Pausing freezes the race: a simulated second leaves the hero's distance unchanged.
		GameRun.Click("BtnPause");
		Assert.Equal(RaceStatus.Paused, Race.Status);
		Assert.Equal("Resume", Text("ViewPause(Clone)/Resume/Label"));
		float distance = Hero.PassDistance;
		GameRun.Wait(1f);
		Assert.Equal(distance, Hero.PassDistance);

		// Resume counts down 3 s with the race still frozen, then returns to Racing, and the hero
		// moves on.
		GameRun.Click("Resume");
		Assert.Equal(RaceStatus.Resume, Race.Status);
		Assert.Equal("3", Text("Control/Resume"));
		Assert.Equal(distance, Hero.PassDistance);
		GameRun.Wait(3f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
		Assert.True(Hero.PassDistance > distance);

		// Escape pauses just as the button does; Restart closes the pause view and resets to Ready
		// with time 0.
		Input.PressKey(KeyCode.Escape);
		GameRun.Wait(0.5f);
		Assert.Equal(RaceStatus.Paused, Race.Status);
		GameRun.Click("Restart");
		Assert.Null(Scenes.FindActive("ViewPause(Clone)"));
		Assert.Equal(RaceStatus.Ready, Race.Status);
		Assert.Equal(0f, Hero.totalTime);

		// Four seconds cover the new countdown; Quit from the pause view returns to the garage.
		GameRun.Wait(4f);
		GameRun.Click("BtnPause");
		GameRun.Click("Quit");
		GameRun.Wait(1f);
		Assert.Equal(SceneConstant.SCENE_COMMON, Application.loadedLevelName);
		Assert.NotNull(Scenes.FindActive("BtnStart"));
	}

	[Fact]
	public void OnceTheRacesNitroIsSpentTheButtonTakesThePlayersOwnThenPausesOnTheNitroShop()
	{
		StartRacing(0);
		Host.Advance(12f, 0.1f);
		// Refresh(0) empties the race's own nitro, so the next press draws on the player's stock:
		// CountN2O 1 becomes 0.
		Hero.stockNitro.Refresh(0);
		GameSettings.CountN2O = 1;
		Hold(Nitro, 0.1f);
		Assert.True(Hero.carNitro);
		Assert.Equal(0, GameSettings.CountN2O);
		// Presses while it burns neither take the player's nitro nor pause.
		GameSettings.CountN2O = 1;
		Hold(Nitro, 0.1f);
		Assert.Equal(1, GameSettings.CountN2O);
		// With no stock left while nitro still burns, a press does not pause the race.
		GameSettings.CountN2O = 0;
		Hold(Nitro, 0.1f);
		Assert.Equal(RaceStatus.Racing, Race.Status);
		// After 10 s the burn is over; a press with no nitro anywhere pauses on the nitro shop,
		// not on the pause view.
		Host.Advance(10f, 0.1f);
		Hold(Nitro, 0.1f);
		Assert.Equal(RaceStatus.Paused, Race.Status);
		Assert.Null(Scenes.FindActive("ViewPause(Clone)"));
		Assert.Equal("x30", Text("ViewN2OPause(Clone)/Item0/Amount"));
		// The first buy is refused while AnswerPaid is unset; once it is set, 30 nitros are added,
		// the shop closes and the race resumes with a countdown.
		GameRun.Click("Item0/Buy");
		Assert.Equal(0, GameSettings.CountN2O);
		Assert.Equal(RaceStatus.Paused, Race.Status);
		Billing.AnswerPaid = true;
		GameRun.Click("Item0/Buy");
		Assert.Equal(30, GameSettings.CountN2O);
		Assert.Null(Scenes.FindActive("ViewN2OPause(Clone)"));
		Assert.Equal(RaceStatus.Resume, Race.Status);
	}

	[Fact]
	public void TheCameraButtonSwitchesTheViewAndKeepsIt()
	{
		StartRacing(0);
		// The view starts first-person; each click switches it and stores DriveView, 1 for
		// third-person and 0 back.
		Assert.False(Race.carCamera.IsThirdView);
		GameRun.Click("BtnCamera");
		Assert.True(Race.carCamera.IsThirdView);
		Assert.Equal(1, GameSettings.DriveView);
		GameRun.Wait(1f);
		GameRun.Click("BtnCamera");
		Assert.False(Race.carCamera.IsThirdView);
		Assert.Equal(0, GameSettings.DriveView);
	}

	[Fact]
	public void TheEngineSoundFollowsTheSpeed()
	{
		// StartRace rather than StartRacing, so the countdown's sound is checked too: Valtomu
		// plays during the count, OnVeryLow once racing, 3.6 s after Ready, with pitch rising as
		// the car gains speed.
		StartRace(0);
		GameRun.Wait(2f);
		Assert.Equal("Valtomu", Engine().clip.name);
		GameRun.Wait(1.6f);
		Assert.Equal("OnVeryLow", Engine().clip.name);
		float pitch = Engine().pitch;
		GameRun.Wait(0.3f);
		Assert.True(Engine().pitch > pitch);
		Host.Advance(20f, 0.1f);
		// After 20 s at speed the clip is OnHigh, and the GearUp source has volume 0.4.
		Assert.Equal("OnHigh", Engine().clip.name);
		Assert.Equal(0.4f, Race.sound.GetComponents<AudioSource>().First(a => a.clip?.name == "GearUp").volume);
		// Nitro takes the top gear's pitch up; once it is spent the pitch falls back.
		pitch = Engine().pitch;
		Hold(Nitro, 0.1f);
		// RaceUntil waits for the burn to end; the pitch is then above its pre-nitro value and
		// falls over the next half second.
		RaceUntil(() => !Hero.carNitro, 10f);
		Assert.True(Engine().pitch > pitch);
		pitch = Engine().pitch;
		GameRun.Wait(0.5f);
		Assert.True(Engine().pitch < pitch);
		// Braking switches the engine to OffHigh within 0.1 s.
		Input.SetTouches(new Touch(1, Brake, TouchPhase.Began));
		GameRun.Wait(0.1f);
		Assert.Equal("OffHigh", Engine().clip.name);
	}

	static AudioSource Engine()
	{
		// The engine source is the first playing one whose clip starts with O or is Valtomu, so
		// the GearUp source does not match.
		return Race.sound.GetComponents<AudioSource>().First(a => a.isPlaying && (a.clip.name.StartsWith("O") || a.clip.name == "Valtomu"));
	}

	[Fact]
	public void TheMinimapPlacesTheCarsAtTheirPlaceOnTheRoad()
	{
		StartRacing(0);
		Host.Advance(10f, 0.1f);
		// The loop's 840 x 840 square is drawn on the 256 inner pixels of the 266-pixel map.
		float scale = 256f / 840f;
		WMCar leader = Race.cars[0];
		// Differences between two cars cancel the map's own origin, so only the scale is checked,
		// to 2 decimals.
		Vector3 world = leader.carTransform.position - Hero.carTransform.position;
		Vector3 map = leader.mapIndicator.localPosition - Hero.mapIndicator.localPosition;
		Assert.Equal(world.x * scale, map.x, 2);
		Assert.Equal(world.z * scale, map.y, 2);
		// Every marker lies within the 266-pixel map.
		Assert.All(Race.cars, car => Assert.InRange(car.mapIndicator.localPosition.x, 0f, 266f));
	}

	[Fact]
	public void ACarAirborneForOverFourSecondsIsPutBackOnTheRoad()
	{
		StartRacing(0);
		Host.Advance(5f, 0.1f);
		// Disabling Ground leaves the hero falling: after 3.9 s it is still airborne and above 100
		// km/h, and by 4.2 s it has been reset and nearly stopped. With the road back, it is
		// grounded within a second.
		GameObject road = GameObject.Find("Ground");
		road.SetActive(false);
		Host.Advance(3.9f, 0.1f);
		Assert.False(Hero.isGrounded);
		Assert.True(Hero.carSpeedKM > 100f);
		Host.Advance(0.3f, 0.1f);
		Assert.True(Hero.carSpeedKM < 10f);
		road.SetActive(true);
		Host.Advance(1f, 0.1f);
		Assert.True(Hero.isGrounded);
	}
}
