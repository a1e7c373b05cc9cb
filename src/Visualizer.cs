using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;


static partial class Visualizer
{
    //--
    private const int BandHeight = 240;
	private const int Steps      = 10;
	private const int TableSize  = 1024;
	private const int HalfTable  = 512;

    private const double Ceiling = 888.0;

    //--
    private static Texture2D spectrumTexture;
    private static Texture2D meterTexture;
    private static uint[]    pixels;
    private static uint[]    maskPixels;
    private static double    scale;


    //--
    internal static void Update()
    {
        // Steps run in this order because each later one reads arrays the earlier ones fill.
        createLinearRMSarray();
        createTrappezoidalRMSoctarray();
        createLogarithmicRMSceiling();
        createLogarithmicRMSfloor();
        createLogarithmicPowerArrayFrom();
        createBandTextures();
    }


    private static void createLinearRMSarray()
    {
        for (int r=0; r < 800; r++)
        {
            // Fills the array back to front, so the newest sample index ends up at the far end.
            rmsDepth[r] = AudioInput.GetSample(799 - r);
        }
    }
    

    private static int octaves = 8;

    private static Rectangle  topBand    = new Rectangle(0,190, 800, 50);
    private static Rectangle  bottomBand = new Rectangle(0,241, 800, 50);                                                

    internal static double  Gain = 0.0;      

    private static Complex[] spectrum       = new Complex[TableSize];
    private static Complex[] spectrumBuffer = new Complex[TableSize];

    private static double[] rmsDepth   = new double[800];                                   
    /// <summary>
    /// Scales the natural log so a ratio of the given constant maps to 40 dB.
    /// </summary>
    private static double  logdB = 40.0 / Math.Log(1.6777216001e+10);   
}
