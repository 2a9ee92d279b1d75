using Xunit;

public class OnlineTests : IClassFixture<ServerFixture>
{
	readonly ServerFixture server;

	public OnlineTests(ServerFixture server)
	{
		this.server = server;
	}

	[Fact]
	public void AFirstUpdateRegistersTheUser()
	{
		GameRun.Start((int)SceneId.Level);
		server.Use();
		Assert.Null(OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID));
		OnlineController.Instance.UpdateAll();
		ServerFixture.WaitFor(() => OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID) != null);
		Assert.NotNull(OnlineSettings.GetIntProperty(OnlineSettings.KEY_USERID));
		Assert.Equal(GameSettings.HeroName, OnlineSettings.GetStringProperty(OnlineSettings.KEY_USERNAME));
	}
}
