using Microsoft.Xna.Framework;

/// <summary>
/// A rectangular touch zone that shows text
/// in a given color scheme.
/// </summary>
partial class Button
{
	/// <summary>
	/// The button's location and size.
	/// </summary>
	internal Rectangle Bounds;
	/// <summary>
	/// Extra vertical offset applied to the text when it is drawn.
	/// </summary>
	int fontYoffset;
	/// <summary>
	/// The color scheme that this button uses.
	/// </summary>
	ColorScheme myButtonSpec;

	/// <summary>
	/// Internal accessor for myButtonSpec
	/// </summary>
	internal ColorScheme Colors {
		get { return myButtonSpec; }
		set {
			// The position is only reset when the font changes, because a different font measures
			// the text differently; a change of colour alone keeps it.
			if (myButtonSpec.Font != value.Font) 
				xy = Vector2.Zero;
			myButtonSpec = value;
		}
	}
	
	/// <summary>
	/// The display text
	/// </summary>
	string myText;
	
	/// <summary>
	/// Internal accessor for myText
	/// </summary>
	internal string Text {
		get { return myText; }
		set {
			if (myText != value) {
				myText = value;
				// Zero means the text position needs measuring again before the next draw.
				xy = Vector2.Zero;
			}
		}
	}
	
	/// <summary>
	/// Used for draw
	/// </summary>
	Vector2 xy;

	/// <summary>
	/// Constructor that makes a copy of a button
	/// placed below it
	/// </summary>
	/// <param name="b">Button whose size is copied</param>
	/// <param name="yOffset">Gap below that button</param>
	/// <param name="buttonText">Text to display, null OK</param>
	internal Button(Button b, int yOffset, string buttonText) :
		this(b.Bounds.X, yOffset + b.Bounds.Bottom,
		     b.Bounds.Width, b.Bounds.Height, buttonText, 0,
		     b.myButtonSpec) {
		}
	/// <summary>
	/// Makes a copy of b placed to its right, with a gap of xOffset.
	/// </summary>
	internal Button(int xOffset, Button b, string buttonText) :
		this(xOffset + b.Bounds.Right, b.Bounds.Y,
		     b.Bounds.Width, b.Bounds.Height, buttonText, 0,
		     b.myButtonSpec)
		{ }

	/// <summary>
	/// Constructor for specified text Button
	/// </summary>
	/// <param name="l">Left X</param>
	/// <param name="t">Top Y</param>
	/// <param name="w">Width</param>
	/// <param name="h">Height</param>
	/// <param name="s">Text to display, null OK</param>
	internal Button(int l, int t, int w, int h, string s)
		: this(l, t, w, h, s, 0) {
	}

	/// <summary>
	/// Constructor for specified text Button and offset value.
	/// </summary>
	/// <param name="l">Left X</param>
	/// <param name="t">Top Y</param>
	/// <param name="w">Width</param>
	/// <param name="h">Height</param>
	/// <param name="s">Text to display, null OK</param>
	/// <param name="p">Offset value</param>
	internal Button (int l, int t, int w, int h, string s, int p)
	{
		Bounds = new Rectangle(l, t, w, h);
		// This goes through the Text setter, so xy is reset at the same time.
		this.Text = s;
        fontYoffset = p;
		// The default colour scheme.
		myButtonSpec = Palette.Theme;
	}

	/// <summary>
	/// Constructor for specified text Button, and specified
	/// color scheme.
	/// </summary>
	internal Button(int l, int t, int w, int h, string s, int p, ColorScheme b)
	{
		Bounds = new Rectangle(l, t, w, h);
		this.Text = s;
        fontYoffset = p;
		myButtonSpec = b;
	}
	
	/// <summary>
	/// Whether a point lies inside the button.
	/// </summary>
	/// <param name="p">Where to look ...</param>
	/// <returns> ... whether p is here!</returns>
	internal bool Contains(Vector2 p)
	{
		// Both edges count as inside, so a button at X 0 with width 146 takes touches from 0 to
		// 146 inclusive.
		return p.X >= Bounds.Left  && p.X <= Bounds.Right &&
			   p.Y >= Bounds.Top   && p.Y <= Bounds.Bottom;
	}
	
	internal void SetTextWithScale(string s, float f) {
		Text = s;
		SetNumber(f);
	}
	
	internal void Resize(float f)
    {
		SetColorBySign(f);
		ApplyValue(f);
		SetNumber(f);
    }
	
	internal void SetHighlight(bool b) {
		// A highlight maps to 1, anything else to 0.
		Resize(b? 1f: 0f);
	}

	internal void SetTextHighlight(string s, bool b)
	{
		SetTextSize(s, b? 1f: 0f);
	}

	internal void SetTextSize(string s, float f)
	{
		Text = s;
		Resize(f);
	}

	internal void SetTextAndOffset(string s, float f)
	{
		Text = s;
		ScaleTemporarily(f);
	}

	/// <summary>
	/// Swaps in ThemeFive only while resizing, then puts the caller's scheme back.
	/// </summary>
	internal void ScaleTemporarily(float f)
	{
		ColorScheme saved = Colors;
		Colors = Palette.ThemeFive;
		Resize(f);
		Colors = saved;
	}
}
