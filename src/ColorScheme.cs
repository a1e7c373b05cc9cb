/*
 * A fixed set of colors plus a Direction named Font. Button.Colors compares Font between schemes
 * to decide whether to reset its cached draw position. The constructor takes hover before border.
 */
using Microsoft.Xna.Framework;

class ColorScheme
{
	internal Color Background;
	internal Color Border;
	internal Color Hover;
	internal Color Pressed;
	internal Color Disabled;
	internal Color Text;
	internal Color Shadow;
	internal Direction Font;

	internal ColorScheme(Direction font, Color background, Color hover, Color border, Color pressed, Color text, Color disabled, Color shadow)
	{
		Font = font;
		Background = background;
		Hover = hover;
		Border = border;
		Pressed = pressed;
		Text = text;
		Disabled = disabled;
		Shadow = shadow;
	}
}
