using Microsoft.Xna.Framework;

partial class Button
{
	/// <summary>
	/// The colour the text is drawn in, picked from the scheme by the sign of the last resize.
	/// </summary>
	internal Color TextColor;
	/// <summary>
	/// The number (scale) of the last resize.
	/// </summary>
	internal float Number;

	void SetColorBySign(float f)
	{
		TextColor = f > 0 ? myButtonSpec.Pressed : f < 0 ? myButtonSpec.Disabled : myButtonSpec.Text;
	}

	void ApplyValue(float f)
	{
		// A new scale measures the text differently, so its position is measured again.
		if (f != Number)
			xy = Vector2.Zero;
	}

	void SetNumber(float f)
	{
		Number = f;
	}
}
