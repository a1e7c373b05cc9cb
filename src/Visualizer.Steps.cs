using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

static partial class Visualizer
{
    /// <summary>
    /// The RMS of each octave's bins, from bin 2 up to bin HalfTable: one an octave.
    /// </summary>
    private static double[] octaveRms = new double[8];
    /// <summary>
    /// The height in pixels of each of the top band's 800 columns.
    /// </summary>
    private static double[] levels = new double[800];
    /// <summary>
    /// How many of the Steps segments each octave's meter lights.
    /// </summary>
    private static int[] meterSteps = new int[8];
    private static double ceiling;
    private static double floor;

    /// <summary>
    /// Transforms rmsDepth, faded in and out by a trapezoid that is flat over its middle half, into
    /// spectrum, and takes the RMS of each octave's bins.
    /// </summary>
    private static void createTrappezoidalRMSoctarray()
    {
        int ramp = rmsDepth.Length / 4;
        for (int i = 0; i < TableSize; i++)
            spectrumBuffer[i] = new Complex(i < rmsDepth.Length ? rmsDepth[i] * Math.Min(1, Math.Min(i + 1, rmsDepth.Length - i) / (double)ramp) : 0, 0);
        transform();
        for (int k = 0; k < octaves; k++)
        {
            double sum = 0;
            for (int b = 2 << k; b < 4 << k; b++)
                sum += power(b);
            octaveRms[k] = Math.Sqrt(sum / (2 << k));
        }
    }

    /// <summary>
    /// The top of the display in log units: the loudest bin, but never less than Ceiling, so
    /// quiet input stays low.
    /// </summary>
    private static void createLogarithmicRMSceiling()
    {
        double peak = Ceiling;
        for (int b = 2; b <= HalfTable; b++)
            peak = Math.Max(peak, power(b));
        ceiling = logdB * Math.Log(peak);
    }

    /// <summary>
    /// The bottom of the display: 40 log units, the whole range that logdB spans, below the
    /// ceiling; scale spreads that range over a band's height.
    /// </summary>
    private static void createLogarithmicRMSfloor()
    {
        floor = ceiling - 40;
        scale = topBand.Height / (ceiling - floor);
    }

    /// <summary>
    /// The columns' heights from the spectrum, octave by octave across the band, and the lit
    /// segments of each octave's meter.
    /// </summary>
    private static void createLogarithmicPowerArrayFrom()
    {
        for (int x = 0; x < levels.Length; x++)
            levels[x] = height(power((int)Math.Pow(2, 1 + octaves * x / (double)levels.Length)));
        for (int k = 0; k < octaves; k++)
            meterSteps[k] = (int)(height(octaveRms[k] * octaveRms[k]) * Steps / bottomBand.Height);
    }

    /// <summary>
    /// Writes the columns, rising to the top band's lower edge, into spectrumTexture, and the
    /// meters, hanging from the bottom band's upper edge in Steps segments, into meterTexture.
    /// </summary>
    private static void createBandTextures()
    {
        int width = topBand.Width, rows = topBand.Height, segment = rows / Steps, octave = width / octaves;
        if (pixels == null)
        {
            pixels = new uint[width * rows];
            maskPixels = new uint[width * rows];
            spectrumTexture = new Texture2D(elvoNor.TunerGame.Device, width, rows);
            meterTexture = new Texture2D(elvoNor.TunerGame.Device, width, rows);
        }
        for (int y = 0; y < rows; y++)
            for (int x = 0; x < width; x++)
            {
                pixels[y * width + x] = rows - y <= levels[x] ? Palette.Sky.PackedValue : 0;
                bool lit = y / segment < meterSteps[x / octave] && y % segment != segment - 1 && x % octave < octave - 4;
                maskPixels[y * width + x] = lit ? Palette.Amber.PackedValue : 0;
            }
        spectrumTexture.SetData(pixels);
        meterTexture.SetData(maskPixels);
    }

    /// <summary>
    /// Draws both bands with TunerGame.Sprites, once Update has made them.
    /// </summary>
    internal static void Draw()
    {
        if (spectrumTexture == null)
            return;
        elvoNor.TunerGame.Sprites.Draw(spectrumTexture, topBand, Color.White);
        elvoNor.TunerGame.Sprites.Draw(meterTexture, bottomBand, Color.White);
    }

    /// <summary>
    /// A radix-2 transform of spectrumBuffer into spectrum with the factors in UnitCircle.Points.
    /// Multiply takes their conjugate, which leaves every bin's power as it is.
    /// </summary>
    private static void transform()
    {
        for (int i = 0, j = 0; i < TableSize; i++)
        {
            spectrum[j] = spectrumBuffer[i];
            int bit = HalfTable;
            for (; (j & bit) != 0; bit >>= 1)
                j ^= bit;
            j |= bit;
        }
        for (int half = 1; half < TableSize; half *= 2)
            for (int start = 0; start < TableSize; start += 2 * half)
                for (int k = start; k < start + half; k++)
                {
                    Complex t = spectrum[k + half];
                    t.Multiply(UnitCircle.Points[(k - start) * (HalfTable / half)]);
                    Complex u = spectrum[k];
                    spectrum[k] = new Complex(u.Real + t.Real, u.Imaginary + t.Imaginary);
                    spectrum[k + half] = new Complex(u.Real - t.Real, u.Imaginary - t.Imaginary);
                }
    }

    private static double power(int bin)
    {
        return spectrum[bin].Real * spectrum[bin].Real + spectrum[bin].Imaginary * spectrum[bin].Imaginary;
    }

    /// <summary>
    /// A power's height in pixels between floor and ceiling.
    /// </summary>
    private static double height(double power)
    {
        return Math.Clamp((logdB * Math.Log(power) + Gain - floor) * scale, 0, topBand.Height);
    }
}
