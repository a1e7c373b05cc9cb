using System;
using Microsoft.Xna.Framework;
using Xunit;

[Collection("Game")]
public class VisualizerTests
{
	readonly GameFixture fixture;

	public VisualizerTests(GameFixture fixture) { this.fixture = fixture; }

	/// <summary>
	/// Both bands as drawn: rows 0 to 49 the top band, rows 51 to 100 the bottom band.
	/// </summary>
	Color[] Bands()
	{
		return fixture.Drawn(() => {
			elvoNor.TunerGame.Sprites.Begin();
			Visualizer.Draw();
			elvoNor.TunerGame.Sprites.End();
		}, new Rectangle(0, 190, 800, 101));
	}

	static int Lit(Color[] bands, int x, int firstRow)
	{
		int lit = 0;
		for (int y = firstRow; y < firstRow + 50; y++)
			if (bands[y * 800 + x] != Color.Black) lit++;
		return lit;
	}

	[Fact]
	public void TheBandsFollowThePitchAndStayDarkInSilence()
	{
		Assert.True(fixture.Feed(new short[2048]));
		Assert.True(Array.TrueForAll(Bands(), c => c == Color.Black));

		Assert.True(fixture.Feed(GameFixture.Tone(440, 0.5, 2048)));
		Color[] low = Bands();
		Assert.True(fixture.Feed(GameFixture.Tone(1760, 0.5, 2048)));
		Color[] high = Bands();

		// 440 Hz falls in bin 10 (column 235, octave 2), 1760 Hz in bin 40 (column 435, octave 4).
		Assert.True(Lit(low, 235, 0) > Lit(low, 435, 0));
		Assert.True(Lit(high, 435, 0) > Lit(high, 235, 0));
		Assert.True(Lit(low, 250, 51) > Lit(low, 450, 51));
		Assert.True(Lit(high, 450, 51) > Lit(high, 250, 51));
	}
}
