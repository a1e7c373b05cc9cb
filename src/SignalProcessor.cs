/*
 * Constants and shared state for pitch analysis: cent tolerances, frequency ratios derived from
 * them, three SampleStatistics holding 5, 10 and 30 entries, and per-harmonic arrays. Reset zeroes
 * frameCount and sets Enabled again. MidTermPower reads the power of the 10-entry statistics.
 */
using System;
using Microsoft.Xna.Framework;

static class SignalProcessor
{
	private const double PeakSpan = 0.13;
	private const double Threshold = 0.33;
	private const double WideCents = 25.0;
	private const double NarrowCents = 2.0;
	private const double MinimumScore = 15.0;
	private const double GapCents = 17.0;
	private const double Smoothing = 0.0033333333333333335;
	private const int HarmonicCount = 20;
	private const int ShortWindow = 10;
	private const int MidWindow = 15;
	private const int LongWindow = 5;
	private const double MaxGainDb = 20.0;
	private const double DecayRate = 0.2;
	private const double FloorDb = 20.0;
	private const double Half = 0.5;
	private const int StableFrames = 5;
	internal static double MinimumPitch;
	internal static double MaximumPitch;
	internal static double CurrentPitch;
	internal static double PitchError;
	static int frameCount;
	static int peakCount;
	internal static bool? LockState;
	static int[] peakIndices;
	static System.Threading.WaitCallback worker;

	internal static void Reset()
	{
		frameCount = 0;
		Enabled = true;
	}

	internal static double MidTermPower
	{
		get { return midStats.PowerValue; }
	}

	static PeakComparer peakComparer = new PeakComparer();
	internal static double ReferenceFrequency = 440.0;
	/// <summary>
	/// Each ratio divides the NoteNames.CentsToFrequency result for the given cents by the result
	/// for 0 cents. Static initializers run in textual order, so each inverse must stay below the
	/// ratio it uses; otherwise it would divide by an unset zero.
	/// </summary>
	static double wideRatio = NoteNames.CentsToFrequency(WideCents) / NoteNames.CentsToFrequency(0.0);
	static double inverseWideRatio = 1.0 / wideRatio;
	static double narrowRatio = NoteNames.CentsToFrequency(NarrowCents) / NoteNames.CentsToFrequency(0.0);
	static double gapRatio = NoteNames.CentsToFrequency(GapCents) / NoteNames.CentsToFrequency(0.0);
	static double inverseGapRatio = 1.0 / gapRatio;
	/// <summary>
	/// ShortTermStats is internal so other classes can read it, while midStats and longStats are
	/// reached only through this class.
	/// </summary>
	internal static SampleStatistics ShortTermStats = new SampleStatistics(5);
	static SampleStatistics midStats = new SampleStatistics(10);
	static SampleStatistics longStats = new SampleStatistics(30);
	static double lastPeak = 0.0;
	/// <summary>
	/// All four harmonic arrays hold HarmonicCount entries, 20, indexed alike.
	/// </summary>
	static int[] candidates = new int[HarmonicCount];
	internal static int[] Histogram = new int[HarmonicCount];
	static int[] counts = new int[HarmonicCount];
	internal static bool Enabled = true;
	internal static double[] Weights = new double[HarmonicCount];
	static double[] scores = new double[HarmonicCount];
	static double[] pair = new double[2];
}
