internal static partial class TintHelper {
    /// <summary>
    /// Writes the tint into pixels, an 800-wide strip of PatternSize rows that tiles down the screen:
    /// in each 4 by 4 cell the first cells in dither order are drawn at MaxLevel alpha, the rest at
    /// MidLevel, and strength 1 lights half of them.
    /// </summary>
    private static void WriteTint(int red, int negatedGreen, double strength) {
        int cells = PatternSize * PatternSize;
        int lit = (int)System.Math.Min(cells, System.Math.Round(strength * cells / 2));
        uint bright = new Microsoft.Xna.Framework.Color(red, -negatedGreen, BaseLevel, MaxLevel).PackedValue;
        uint dim = new Microsoft.Xna.Framework.Color(red, -negatedGreen, BaseLevel, MidLevel).PackedValue;
        pixels = new uint[Palette.Width * PatternSize];
        for (int x = 0; x < Palette.Width; x += PatternSize) {
            for (int i = 0; i < cells; i++) {
                pixels[x + ditherPattern[i]] = i < lit ? bright : dim;
            }
        }
    }
}
