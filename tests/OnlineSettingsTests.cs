using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class OnlineSettingsTests
{
	public OnlineSettingsTests()
	{
		GameRun.NewWorld();
	}

	[Fact]
	public void PropertiesAreKeptAcrossARestart()
	{
		Assert.Null(OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID));
		Assert.Null(OnlineSettings.GetStringProperty(OnlineSettings.KEY_USERNAME));
		OnlineSettings.SetIntProperty(OnlineSettings.KEY_USERID, 42);
		OnlineSettings.SetStringProperty(OnlineSettings.KEY_USERNAME, "Ann");
		OnlineSettings.SetIntProperty(OnlineSettings.KEY_USERID, null);
		OnlineSettings.SetStringProperty(OnlineSettings.KEY_USERNAME, null);
		Host.Reset();
		Assert.Equal(42, OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID));
		Assert.Equal("Ann", OnlineSettings.GetStringProperty(OnlineSettings.KEY_USERNAME));
	}

	[Fact]
	public void OnlyAStoredMinusOneMarksABlackUser()
	{
		Assert.False(OnlineSettings.IsBlackUser());
		OnlineSettings.SetIntProperty(OnlineSettings.KEY_USER_STATUS, 0);
		Assert.False(OnlineSettings.IsBlackUser());
		OnlineSettings.SetIntProperty(OnlineSettings.KEY_USER_STATUS, -1);
		Assert.True(OnlineSettings.IsBlackUser());
	}
}
