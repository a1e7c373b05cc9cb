using Microsoft.Xna.Framework;

static class CenteredText
{
    private static string     text;
    private static Vector2    position;

    //--
    private static double elapsed;
    /// <summary>
    /// Resets the timer so each new message starts its display period from zero.
    /// </summary>
    internal static void SetText(string value)
    {
        text     = value;
        elapsed  = 0;
        // Half the measured size is stored so the text can be drawn centred on a point.
        position = Assets.SmallFont.MeasureString(text) / 2;
    }
}
