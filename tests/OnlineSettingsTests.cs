/*
 * Checks that the user-status property marks a black user only when it holds -1; a fresh world per
 * test keeps earlier stored values out.
 */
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
	public void OnlyAStoredMinusOneMarksABlackUser()
	{
		Assert.False(OnlineSettings.IsBlackUser());
		OnlineSettings.SetIntProperty(OnlineSettings.KEY_USER_STATUS, 0);
		Assert.False(OnlineSettings.IsBlackUser());
		OnlineSettings.SetIntProperty(OnlineSettings.KEY_USER_STATUS, -1);
		Assert.True(OnlineSettings.IsBlackUser());
	}
}
