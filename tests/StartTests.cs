using Xunit;

[Collection("Game")]
public class StartTests
{
	readonly GameFixture fixture;

	public StartTests(GameFixture fixture) { this.fixture = fixture; }

	[Fact]
	public void TheGameRunsAFrameBehindTheTrialCheck()
	{
		// Runs on the fixture's game thread.
		fixture.Run(() => fixture.Game.RunOneFrame());
		Assert.NotNull(elvoNor.TunerGame.Sprites);
		Assert.NotNull(Assets.SmallFont);
		Assert.NotNull(Assets.TitleFont);
		Assert.True(AppSettings.IsInitialized);
		// Comes from the Guide stub, which always answers trial.
		Assert.True(AppSettings.IsTrialMode);
		Assert.Equal(typeof(GameState).Assembly.GetName().Version, GameState.Version());
	}
}
