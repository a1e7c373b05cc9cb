/*
 * Selects Guitar's third tuning and checks the name and which row is marked. It then draws every
 * entry row of group 0 plus a footer row and looks for the footer's line, and finally checks that
 * ToggleMode toggles back to the starting mode.
 */
using Microsoft.Xna.Framework;
using Xunit;

[Collection("Game")]
public class TuningsTests
{
	readonly GameFixture fixture;

	public TuningsTests(GameFixture fixture) { this.fixture = fixture; }

	[Fact]
	public void TheSelectedTuningIsMarkedAndItsListDraws()
	{
		TunerLogic.ResetAll();
		Assert.True(TunerLogic.IsUsingFullList());
		int guitar = TunerLogic.ActiveGroups.FindIndex(g => g.Name == "Guitar");
		// Entry 2 of the Guitar group is Open G in the lists that ResetLists builds.
		TunerLogic.Select(guitar, 2);
		Assert.Equal("Open G", TunerLogic.SelectedName);
		Assert.False(TunerLogic.IsGroupActive(0));
		Assert.False(TunerLogic.IsGroupActive(1));
		Assert.True(TunerLogic.IsGroupActive(2));

		RankingScreen.Refresh();
		Assert.True(RankingScreen.IsActive());
		int rows = TunerLogic.ActiveGroups[0].Entries.Count;
		// The footer row's line runs 40 pixels below its origin, from x 743 to 788.
		Color[] footerLine = fixture.Drawn(() => {
			elvoNor.TunerGame.Sprites.Begin();
			PrimitiveBatch.Begin();
			// The loop runs to i equal to rows, one more than the entry count, which draws the
			// footer row.
			for (int i = 0; i <= rows; i++)
				RankingScreen.rowAction(i, new Point(400, 90 + 66 * i));
			elvoNor.TunerGame.Sprites.End();
			PrimitiveBatch.Flush();
		}, new Rectangle(760, 90 + 66 * rows + 38, 1, 5));
		Assert.Contains(footerLine, c => c != Color.Black);

		Priority mode = TunerLogic.Mode;
		TunerLogic.ToggleMode();
		Assert.NotEqual(mode, TunerLogic.Mode);
		TunerLogic.ToggleMode();
		Assert.Equal(mode, TunerLogic.Mode);
	}
}
