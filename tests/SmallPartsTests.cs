using Microsoft.Devices.Sensors;
using Microsoft.Xna.Framework;
using Xunit;

[Collection("Game")]
public class SmallPartsTests
{
	readonly GameFixture fixture;

	public SmallPartsTests(GameFixture fixture) { this.fixture = fixture; }

	[Fact]
	public void AButtonTakesItsTextColourFromTheSchemeItResizesIn()
	{
		Button button = new Button(0, 0, 100, 40, "x", 0, Palette.Theme);
		button.SetHighlight(true);
		Assert.Equal(Palette.Theme.Pressed, button.TextColor);
		Assert.Equal(1f, button.Number);
		button.SetHighlight(false);
		Assert.Equal(Palette.Theme.Text, button.TextColor);
		Assert.Equal(0f, button.Number);

		// A negative scale picks Disabled, while Colors stays the Theme scheme the button was
		// built with.
		button.ScaleTemporarily(-1f);
		Assert.Same(Palette.Theme, button.Colors);
		Assert.Equal(Palette.ThemeFive.Disabled, button.TextColor);
		Assert.Equal(-1f, button.Number);
	}

	[Fact]
	public void TheMedianIsTheMiddleValueAndTheLowerMiddleOfAnEvenCount()
	{
		SampleStatistics odd = new SampleStatistics(5);
		new double[] { 5, 1, 4, 2, 3 }.CopyTo(odd.Values, 0);
		odd.UpdateMedian();
		// Sorted, the values are 1 2 3 4 5, so the middle value is 3.
		Assert.Equal(3, odd.Median);

		SampleStatistics even = new SampleStatistics(4);
		new double[] { 4, 1, 3, 2 }.CopyTo(even.Values, 0);
		even.UpdateMedian();
		// Sorted, the values are 1 2 3 4, whose middles are 2 and 3; the lower one, 2, is
		// expected.
		Assert.Equal(2, even.Median);
	}

	[Fact]
	public void AdvancingPastTheLastModeWrapsToTheFirst()
	{
		fixture.Run(() => {
			// Wrapping to 0 after 2 is expected only while index 2 is the last mode.
			NoteNames.SetCurrentIndex(2);
			Assert.Equal(2, NoteNames.CurrentIndex());
			NoteNames.Advance();
			Assert.Equal(0, NoteNames.CurrentIndex());
		});
	}

	[Fact]
	public void TheTintFillsEveryCellInDitherOrder()
	{
		Assert.True(TintHelper.ApplyTint(true));
		uint bright = new Color((int)Palette.Tint.R, Palette.Tint.G, 120, 200).PackedValue;
		uint dim = new Color((int)Palette.Tint.R, Palette.Tint.G, 120, 100).PackedValue;
		// Blue 50 gives strength 1, so the first 8 of the 16 cells in dither order are bright.
		int[] order = { 0, 1602, 2, 1600, 801, 2403, 803, 2401, 1, 1603, 3, 1601, 800, 2402, 802, 2400 };
		// Tile 796 is the last one, covering columns 796 to 799 of the 800-wide strip.
		foreach (int tile in new[] { 0, 796 })
			for (int i = 0; i < 16; i++)
				Assert.Equal(i < 8 ? bright : dim, TintHelper.pixels[tile + order[i]]);
	}

	[Fact]
	public void OnlyAReadingAboveATenthTiltsRight()
	{
		// This assumes that no reading above a tenth has been reported yet.
		Assert.False(TiltSensor.IsTiltedRight());
		Accelerometer.Report(0.2);
		Assert.True(TiltSensor.IsTiltedRight());
		// A reading of exactly 0.1 must not count, so the threshold is strictly above a tenth.
		Accelerometer.Report(0.1);
		Assert.False(TiltSensor.IsTiltedRight());
	}
}
