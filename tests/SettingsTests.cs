/*
 * Checks how the analytics funnel flags, the FPS band strings and the online switches behave when
 * the platform layer has no SDK or online config behind it. The funnel flags live in PlayerPrefs
 * and are read with a default of 1, so an unset flag reads 1 and a flag whose event was sent reads
 * -1. The flags are checked to survive GameRestart.Restart. Both the constructor and Dispose call
 * NewGame, so no test sees another's saved data.
 */
using System;
using UnityEngine;
using Xunit;

// The player's settings, the analytics funnel and the online switches, as the platform's fallbacks answer them here.
public class SettingsTests : IDisposable
{
	public SettingsTests()
	{
		GameRestart.NewGame();
	}

	public void Dispose()
	{
		GameRestart.NewGame();
	}

	[Fact]
	public void FunnelEventsAreSentOncePerInstall()
	{
		UMengConstant.CheckFirstLaunch();
		UMengConstant.CheckFirstGarageView();
		UMengConstant.CheckFirstDrift();
		UMengConstant.CheckFirstPersonalNameChange(GameSettings.HeroName);
		Assert.Equal(-1, PlayerPrefs.GetInt("is_first_launch", 1));
		Assert.Equal(-1, PlayerPrefs.GetInt("is_first_garage_view", 1));
		// Checking with the hero's current name leaves the name-change flag at 1; it reads -1 only
		// after the name is changed and the check is called again.
		Assert.Equal(1, PlayerPrefs.GetInt("is_first_change_name", 1));
		GameSettings.HeroName = "Ann";
		UMengConstant.CheckFirstPersonalNameChange("model");
		Assert.Equal(-1, PlayerPrefs.GetInt("is_first_change_name", 1));
		LevelInfo level = LevelInfoData.datas[7];
		UMengConstant.CheckFirstPassRace(level, 2);
		UMengConstant.CheckPassEventFirstPass(level.GID, GameSettings.GetLevelPlayCountFormat(level.Id));
		Assert.Equal(1, GameSettings.GetLevelFirstPass(level.Id));
		Assert.Equal(-1, GameSettings.GetLevelFirstPass(8));
		Assert.Equal(-1, PlayerPrefs.GetInt(Constant.GetKeyLevelFirstPass(level.GID), 1));
		// Restart keeps every flag set before it, including the drift flag, which is only asserted
		// afterwards.
		GameRestart.Restart();
		Assert.Equal(-1, PlayerPrefs.GetInt("is_first_drift", 1));
		Assert.Equal(-1, PlayerPrefs.GetInt("is_first_launch", 1));
		Assert.Equal(1, GameSettings.GetLevelFirstPass(level.Id));
		// The events themselves go through PlatformUtil to PlatformAndroid, which has no analytics SDK here.
		UMengConstant.OnEvent(UMengConstant.EVENT_ID_PAY, "x");
		UMengConstant.Pay(6.0, 60000);
		UMengConstant.StartLevel("1");
		UMengConstant.FlushData();
		Assert.Empty(Host.Errors);
	}

	[Fact]
	public void FpsIsReportedInBandsOfFiveFromTwoToEight()
	{
		Assert.Equal("3_8", UMengConstant.FormatFPS(20f, 45f));
		Assert.Equal("2_8", UMengConstant.FormatFPS(5f, 60f));
		Assert.Equal("6_5", UMengConstant.FormatFPS(31f, 30f));
	}

	[Fact]
	public void WithoutOnlineSettingsTheSwitchesTakeTheirDefaults()
	{
		Assert.Equal("", UMengConstant.GetConfigParams(UMengConstant.ONLINE_CONFIG_SWITCH_DEMO, true));
		Assert.False(PlatformUtil.NeedShowGiftStart());
		Assert.True(PlatformUtil.NeedVerifyMono2());
		Assert.Null(PlatformUtil.GetOnlineDemoTime());
		Assert.False(PlatformUtil.IsUCChannel());
		Assert.Equal("1.0.0", PlatformUtil.GetVersionName());
		Assert.True(PlatformUtil.ExitExtra());
	}
}
