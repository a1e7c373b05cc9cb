internal static class ToneGenerator {
    /// <summary>
    /// WaveLength is 160 and WaveStep is its reciprocal, 1/160. ShortStep, MediumStep and LongStep
    /// are 1/320, 1/80 and 1/20.
    /// </summary>
    private const int WaveLength = 160;
    private const double WaveStep = 0.00625;
    private const double PitchScale = 15.8861;
    private const double Half = 0.5;
    private const double Doubling = 2d;
    private const double Divisions = 8d;
    private const double ShortStep = 0.003125;
    private const double MediumStep = 0.0125;
    private const double LongStep = 0.05;
    private const int ChannelCount = 2;
    /// <summary>
    /// DoubleBlockSize is 2 times BlockSize and BufferSize is 4 times BlockSize. BlocksPerWave,
    /// BlocksPerQuarter and BlocksPerTenth are BlockSize divided by 160, 40 and 10, for example
    /// 10167 / 160 = 63.54375. A change to BlockSize has to be carried into all of these by hand.
    /// </summary>
    private const int BlockSize = 10167;
    private const int DoubleBlockSize = 20334;
    private const int BufferSize = 40668;
    private const int MaxBufferSize = 40668;
    private const double BlocksPerWave = 63.54375;
    private const double BlocksPerQuarter = 254.175;
    private const double BlocksPerTenth = 1016.7;
    /// <summary>
    /// InverseLn2 is 1 / ln 2, so multiplying a natural logarithm by it gives the base-2 logarithm.
    /// Smoothing equals 2 / 61.
    /// </summary>
    private const double InverseLn2 = 1.4426950408889634;
    private const double Gain = 2d;
    private const double Boost = 2d;
    private const double Damping = 0.5;
    private const double Smoothing = 0.03278688524590164;
    private static Microsoft.Xna.Framework.Audio.SoundEffectInstance[] voices;
    private static int voiceIndex;
    private static double startTime;
    private static double targetFrequency;
    private static int activeCount;
    private static double amplitude;
    private static double phase;
    private static double volume;
    /// <summary>
    /// The result is in the units of TunerGame.TotalTime. Until startTime is assigned it stays 0,
    /// so the whole total time is returned.
    /// </summary>
    internal static double GetElapsed() {
        return elvoNor.TunerGame.TotalTime - startTime;
    }
    internal static bool IsActive() {
        return activeCount > 0;
    }
    /// <summary>
    /// This uses exact double equality, so it matches only a value identical to the stored
    /// targetFrequency, not one reached by a different calculation. While activeCount is zero it is
    /// false whatever the frequency.
    /// </summary>
    internal static bool IsTargetReached(double frequency) {
        return activeCount > 0 && targetFrequency == frequency;
    }
    /// <summary>
    /// Phase must be non-negative, because a negative phase gives a negative fraction and so a
    /// negative table index. Scaling the fraction by Points.Length keeps the index between 0 and
    /// 511 for any non-negative phase.
    /// </summary>
    private static float WaveValue() {
        // Each 80 units of phase cover one half cycle. The fractional part selects the entry in
        // UnitCircle.Points, and an odd half cycle flips the sign. For example, phase 120 gives
        // position 1.5, which reads the middle entry with positive sign.
        double position = phase / 80d;
        int halfCycle = (int)position;
        int tableIndex = (int)((position - halfCycle) * UnitCircle.Points.Length);
        return (float)((halfCycle & 1) != 0 ? UnitCircle.Points[tableIndex].Imaginary : -UnitCircle.Points[tableIndex].Imaginary);
    }
    /// <summary>
    /// The samples are read starting from waveIndex, which is initially 0, and waveEnd, which is
    /// initially WaveLength.
    /// </summary>
    private static float[] waveform = new float[]{0.03994751f, 0.1103821f, 0.08032227f, 0.1491699f, 0.2563782f, 0.3875122f, 0.5306396f, 0.4808044f, 0.2623901f, 0.2807007f, 0.4768066f, 0.4631653f, 0.4741821f, 0.7392273f, 0.9368896f, 0.8042297f, 0.6342773f, 0.6991577f, 0.7684631f, 0.746582f, 0.6150513f, 0.5149231f, 0.5896912f, 0.5498352f, 0.5776367f, 0.7367554f, 0.6795044f, 0.5722351f, 0.5124817f, 0.4864197f, 0.4665527f, 0.4555664f, 0.6080017f, 0.693512f, 0.5774841f, 0.4696045f, 0.5093689f, 0.5440979f, 0.3518066f, 0.1344299f, 0.08892822f, 0.184021f, 0.2042847f, 0.1270447f, 0.1856384f, 0.1419983f, 0.04034424f, 0.1357422f, 0.07681274f, -0.1824646f, -0.146637f, 0.05654907f, -0.1629639f, -0.2802734f, -0.02688599f, -0.08917236f, -0.2301331f, -0.3672485f, -0.4903564f, -0.354187f, -0.3460083f, -0.3110352f, -0.3296204f, -0.4141541f, -0.2124939f, -0.214325f, -0.2911987f, -0.3603821f, -0.5186768f, -0.3872681f, -0.3855286f, -0.5037231f, -0.423584f, -0.3065491f, -0.268158f, -0.374054f, -0.35672f, -0.4076233f, -0.5227966f, -0.526947f, -0.6595154f, -0.4150085f, -0.1473694f, -0.2783813f, -0.1982422f, -0.2354431f, -0.3607788f, -0.2925415f, -0.2305603f, -0.1685181f, -0.2424011f, -0.1383667f, -0.01138306f, -0.0802002f, 0.05419922f, 0.05422974f, 0.09008789f, 0.1847534f, -0.01025391f, 0.07595825f, 0.145874f, 0.0239563f, 0.1647644f, 0.3054199f, 0.3739319f, 0.1759033f, -0.1314697f, -0.1056213f, -0.174408f, -0.3161621f, -0.2000427f, -0.1017456f, -0.2593689f, -0.2784424f, -0.01800537f, -0.2138977f, -0.3634644f, 0.01068115f, -0.07589722f, -0.1583862f, 0.01879883f, -0.1825867f, -0.05059814f, 0.06988525f, -0.2807312f, -0.1994019f, -0.07589722f, -0.2090454f, -0.2140198f, -0.3338928f, -0.2489624f, 0.07955933f, 0.1396179f, 0.07363892f, -0.0663147f, -0.1997375f, -0.05523682f, 0.09912109f, -0.09988403f, -0.3676453f, -0.2774353f, -0.1916199f, -0.317627f, -0.2958069f, -0.2449951f, -0.2358704f, -0.2848511f, -0.5292053f, -0.5553589f, -0.2984619f, -0.1980896f, -0.3312378f, -0.4237061f, -0.186554f, 0.006469727f, -0.173584f, -0.257782f, -0.1904297f, -0.2237854f, -0.1420288f};
    private static int waveIndex = 0;
    private static int waveEnd = WaveLength;
}
internal static class MainMenu {
    private static int selectedIndex;
    internal static bool IsReset;
    /// <summary>
    /// IsReset is left true here, and selectedIndex is set to -1, which matches no zero-based
    /// position.
    /// </summary>
    internal static void Reset() {
        IsReset = true;
        selectedIndex = -1;
    }
    private static Microsoft.Xna.Framework.Vector2 titlePosition = new Microsoft.Xna.Framework.Vector2(46f, 35f);
    private static Microsoft.Xna.Framework.Vector2 subtitlePosition = new Microsoft.Xna.Framework.Vector2(46f, 105f);
    private static Microsoft.Xna.Framework.Vector2 infoPosition = new Microsoft.Xna.Framework.Vector2(456f, 320f);
    /// <summary>
    /// Each later button is built from the button declared before it. Static field initializers run
    /// in textual order, so moving one of these lines above the button it refers to would pass
    /// null.
    /// </summary>
    private static Button firstButton = new Button(46, 235, 170, 60, StringTable2.EncodedText151);
    private static Button secondButton = new Button(10, firstButton, StringTable2.EncodedText152);
    private static Button thirdButton = new Button(10, secondButton, StringTable2.EncodedText153);
    private static Button fourthButton = new Button(10, thirdButton, StringTable2.EncodedText155);
    private static Button lowerButton = new Button(fourthButton, 84, StringTable2.EncodedText156);
}
internal static class ConfirmDialog {
    internal const int MarginLeft = 46;
    internal const int ItemGap = 110;
    internal static bool IsConfirmed;
    /// <summary>
    /// The nullable bool gives a third state, null, next to true and false.
    /// </summary>
    internal static System.Nullable<bool> Result;
    private static System.Threading.WaitCallback callback;
    private static Microsoft.Xna.Framework.Vector2 titlePosition = new Microsoft.Xna.Framework.Vector2(MarginLeft, 36f);
    private static Microsoft.Xna.Framework.Vector2 messagePosition = new Microsoft.Xna.Framework.Vector2(MarginLeft, 128f);
    /// <summary>
    /// okButton must stay declared before cancelButton, and cancelButton before markPosition,
    /// because each initializer reads the field above it.
    /// </summary>
    private static Button okButton = new Button(120, 370, 260, 60, StringTable2.EncodedText259, 0, Palette.ThemeFour);
    private static Button cancelButton = new Button(40, okButton, StringTable2.EncodedText260);
    /// <summary>
    /// With markWidth 21 the mark spans from Bounds.Right - 22 to Bounds.Right - 1, just inside the
    /// right edge. It begins 2 pixels below the top edge and is 19 pixels high.
    /// </summary>
    private static Microsoft.Xna.Framework.Vector2 markPosition = new Microsoft.Xna.Framework.Vector2(cancelButton.Bounds.Right - 22, cancelButton.Bounds.Top + 2);
    private static int markWidth = 21;
    private static int markHeight = 19;
}
internal static class TiltSensor {
    private static Microsoft.Devices.Sensors.Accelerometer accelerometer;
    /// <summary>
    /// This runs once, on first use of TiltSensor. The handler is attached before Start so that no
    /// reading arrives without a listener.
    /// </summary>
    static TiltSensor() {
        accelerometer = new Microsoft.Devices.Sensors.Accelerometer();
        accelerometer.ReadingChanged += OnReadingChanged;
        accelerometer.Start();
    }
    private static double tiltX;
    /// <summary>
    /// Before the first reading tiltX is 0, so this returns false. Only X values strictly above 0.1
    /// count as tilted.
    /// </summary>
    internal static bool IsTiltedRight() {
        return tiltX > 0.1;
    }
    /// <summary>
    /// Only the X component is kept, and each reading overwrites the previous one.
    /// </summary>
    private static void OnReadingChanged(object sender, Microsoft.Devices.Sensors.AccelerometerReadingEventArgs e) {
        tiltX = e.X;
    }
}
internal static class Scene {
    private const float SizeX = 3f;
    private const float SizeY = 3f;
    private const float SizeZ = 3f;
    private const float Scale = 0.3f;
    private const float NearPlane = 1f;
    private const float CameraDistance = 5f;
    private const float FarPlane = 10f;
    private const float RotationSpeed = 0.08f;
    private static Microsoft.Xna.Framework.Graphics.Model firstModel;
    private static Microsoft.Xna.Framework.Graphics.Model secondModel;
    private static Microsoft.Xna.Framework.Graphics.Model thirdModel;
    private static Microsoft.Xna.Framework.Matrix view;
    private static Microsoft.Xna.Framework.Matrix projection;
    private static Microsoft.Xna.Framework.Vector3 cameraPosition;
    internal static Microsoft.Xna.Framework.Vector3 Origin;
    /// <summary>
    /// The corners lie on the SizeX and SizeY edges (3) of the z = 0 plane.
    /// </summary>
    private static Microsoft.Xna.Framework.Vector3 cornerX = new Microsoft.Xna.Framework.Vector3(SizeX, 0f, 0f);
    private static Microsoft.Xna.Framework.Vector3 cornerXY = new Microsoft.Xna.Framework.Vector3(SizeX, SizeY, 0f);
    private static Microsoft.Xna.Framework.Vector3 cornerY = new Microsoft.Xna.Framework.Vector3(0f, SizeY, 0f);
    /// <summary>
    /// Scale is uniform, 0.3 on all three axes.
    /// </summary>
    private static Microsoft.Xna.Framework.Vector3 modelScale = new Microsoft.Xna.Framework.Vector3(Scale, Scale, Scale);
    /// <summary>
    /// Segment is a struct, so reading an element into a local variable copies it. Changes have to
    /// go through segments[i].Transform or segments[i].Letter to reach the array. The array holds 8
    /// default entries until they are filled.
    /// </summary>
    private static Scene.Segment[] segments = new Scene.Segment[8];
    private struct Segment {
        internal char Letter;
        internal Microsoft.Xna.Framework.Matrix Transform;
    }
}
internal static partial class TintHelper {
    private const int PatternSize = 4;
    private const int MaxLevel = 200;
    private const int MidLevel = 100;
    private const int BaseLevel = 120;
    internal static uint[] pixels;
    /// <summary>
    /// When enabled, WriteTint receives the red value, the green value negated, and blue times
    /// 2/100. For example, blue 50 becomes 1.0. The flag is returned unchanged whether or not
    /// anything was written.
    /// </summary>
    internal static bool ApplyTint(bool enabled) {
        if (enabled) {
            WriteTint(Palette.Tint.R, -Palette.Tint.G, Palette.Tint.B * 2d / 100d);
        }
        return enabled;
    }
    /// <summary>
    /// There are 16 entries, PatternSize squared. Each entry equals 800·a + b with a and b from 0
    /// to 3, and every (a, b) pair appears exactly once.
    /// </summary>
    private static int[] ditherPattern = new int[]{0, 1602, 2, 1600, 801, 2403, 803, 2401, 1, 1603, 3, 1601, 800, 2402, 802, 2400};
}
internal static class PlaybackState {
    private const int BufferCount = 2;
    private const int ChannelCount = 1;
    private static double[] frontBuffer;
    private static double[] backBuffer;
    internal static PlaybackMode CurrentMode() {
        return mode;
    }
    /// <summary>
    /// Values starts as this shared zero-length array, so readers get length 0 rather than null.
    /// Empty must stay declared above Values, otherwise the initializer would read null.
    /// </summary>
    private static readonly double[] Empty = new double[0];
    internal static double[] Values = Empty;
    internal static string Label = StringTable2.EncodedText115;
    /// <summary>
    /// Stopped is also the enum's default value 0, so mode reads Stopped even before this
    /// initializer runs.
    /// </summary>
    private static PlaybackMode mode = PlaybackMode.Stopped;
}
internal static partial class NoteNames {
    internal const int NoteCount = 24;
    internal const int MaxNoteOffset = 57;
    /// <summary>
    /// LogPerCent is ln 2 / 1200 and CentsPerLog is its reciprocal, 1200 / ln 2, so every 1200
    /// cents doubles the frequency. exp(LogBaseFrequency) is about 16.35, which is the frequency
    /// for 0 cents.
    /// </summary>
    private const double LogBaseFrequency = 2.7943256192525667;
    private const double LogPerCent = 0.0005776226504666211;
    private const double CentsPerLog = 1731.2340490667561;
    private static int currentIndex;
    internal static int CurrentIndex() {
        return currentIndex;
    }
    internal static void SetCurrentIndex(int index) {
        // SelectNameSet is expected to set currentIndex to a valid row of modeNames before the label
        // is read. Advance can pass any count, so the range has to be enforced there.
        SelectNameSet(index);
        CenteredText.SetText(modeNames[currentIndex]);
    }
    internal static void Advance() {
        SetCurrentIndex(CurrentIndex() + 1);
    }
    /// <summary>
    /// Only index % 12 is used, so any octave of a note gives the same name. A negative index gives
    /// a negative remainder and fails the array lookup.
    /// </summary>
    internal static string NoteName(int index) {
        return currentNames[index % 12];
    }
    /// <summary>
    /// For example, index 14 gives currentNames[2] followed by 14 / 12 = 1.
    /// </summary>
    internal static string NoteWithOctave(int index) {
        return string.Concat(currentNames[index % 12], index / 12);
    }
    /// <summary>
    /// Notes are 100 cents apart. For example, note 12 with 0 cents is 1200 cents, which doubles
    /// the base to about 32.70.
    /// </summary>
    internal static double FrequencyAt(int note, double cents) {
        return CentsToFrequency(note * 100 + cents);
    }
    internal static double CentsToFrequency(double cents) {
        return System.Math.Exp(cents * LogPerCent + LogBaseFrequency);
    }
    /// <summary>
    /// This is the inverse of CentsToFrequency up to rounding. A frequency of 0 gives negative
    /// infinity and a negative frequency gives NaN.
    /// </summary>
    internal static double FrequencyToCents(double frequency) {
        return (System.Math.Log(frequency) - LogBaseFrequency) * CentsPerLog;
    }
    /// <summary>
    /// Adding 0.5 and truncating rounds to the nearest cent only for non-negative values: 1199.6
    /// becomes 1200, but -3.7 becomes -3 because the cast truncates toward zero.
    /// </summary>
    internal static int FrequencyToNearestIndex(double frequency) {
        return (int)(FrequencyToCents(frequency) + 0.5);
    }
    private static string[] sharpNames = new string[]{StringTable2.EncodedText222, StringTable2.EncodedText223, StringTable2.EncodedText224, StringTable2.EncodedText225, StringTable2.EncodedText231, StringTable2.EncodedText232, StringTable2.EncodedText233, StringTable2.EncodedText234, StringTable2.EncodedText235, StringTable2.EncodedText236, StringTable2.EncodedText237, StringTable2.EncodedText238};
    /// <summary>
    /// flatNames differs from sharpNames only at positions 1, 3, 6, 8 and 10. mixedNames takes the
    /// sharpNames entries at 1 and 6 and the flatNames entries at 3, 8 and 10.
    /// </summary>
    private static string[] flatNames = new string[]{StringTable2.EncodedText222, StringTable2.EncodedText226, StringTable2.EncodedText224, StringTable2.EncodedText227, StringTable2.EncodedText231, StringTable2.EncodedText232, StringTable2.EncodedText228, StringTable2.EncodedText234, StringTable2.EncodedText229, StringTable2.EncodedText236, StringTable2.EncodedText230, StringTable2.EncodedText238};
    private static string[] mixedNames = new string[]{StringTable2.EncodedText222, StringTable2.EncodedText223, StringTable2.EncodedText224, StringTable2.EncodedText227, StringTable2.EncodedText231, StringTable2.EncodedText232, StringTable2.EncodedText233, StringTable2.EncodedText234, StringTable2.EncodedText229, StringTable2.EncodedText236, StringTable2.EncodedText230, StringTable2.EncodedText238};
    /// <summary>
    /// nameSets and modeNames both have three entries, matched by position, so a valid currentIndex
    /// must lie between 0 and 2 for both.
    /// </summary>
    private static string[][] nameSets = new string[][]{sharpNames, flatNames, mixedNames};
    private static string[] modeNames = new string[]{StringTable2.EncodedText218, StringTable2.EncodedText219, StringTable2.EncodedText220};
    private static string[] currentNames = sharpNames;
    /// <summary>
    /// The capacities are only starting sizes, and each builder grows if longer text is appended.
    /// </summary>
    internal static System.Text.StringBuilder LabelBuilder = new System.Text.StringBuilder(16);
    internal static System.Text.StringBuilder NoteBuilder = new System.Text.StringBuilder(16);
    internal static System.Text.StringBuilder ScoreBuilder = new System.Text.StringBuilder(16);
    internal static System.Text.StringBuilder LogBuilder = new System.Text.StringBuilder(32);
}
internal enum Priority {
    Low = 0,
    Medium = 1,
    High = 2,
}
internal static class Assets {
    /// <summary>
    /// All these fields stay null until assigned, because nothing in this class loads them.
    /// </summary>
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Logo;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Cursor;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Arrow;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Frame;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Shadow;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Panel;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Icon;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Bar;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Highlight;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Tile;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Border;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Badge;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Thumbnail;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Overlay;
    internal static Microsoft.Xna.Framework.Graphics.SpriteFont TitleFont;
    internal static Microsoft.Xna.Framework.Graphics.SpriteFont BodyFont;
    internal static Microsoft.Xna.Framework.Graphics.SpriteFont SmallFont;
    internal static Microsoft.Xna.Framework.Graphics.Texture2D Particle;
}
internal static class StatusHelper {
    private static string message;
    /// <summary>
    /// A WaitCallback takes one object argument.
    /// </summary>
    private static System.Threading.WaitCallback callback;
}
internal enum Direction {
    /// <summary>
    /// The values run clockwise from North, so (value + 1) % 4 gives the next direction clockwise
    /// and (value + 2) % 4 the opposite one.
    /// </summary>
    North = 0,
    East = 1,
    South = 2,
    West = 3,
}
internal enum PlaybackMode {
    /// <summary>
    /// Stopped is 0, so a default or uninitialized PlaybackMode reads as Stopped.
    /// </summary>
    Stopped = 0,
    Playing = 1,
    Paused = 2,
    Finished = 3,
}
internal enum Tier {
    /// <summary>
    /// The values rise with the tier, so ordinary integer comparisons rank tiers, for example Gold
    /// &gt; Silver.
    /// </summary>
    Bronze = 0,
    Silver = 1,
    Gold = 2,
    Platinum = 3,
}
internal enum Stage {
    Start = 0,
    Middle = 1,
    End = 2,
}
/// <summary>
/// Unit complex numbers over half a circle: Points[k] = (cos(pi k/512), -sin(pi k/512)).
/// </summary>
internal static class UnitCircle {
    internal static Complex[] Points = new Complex[512];
    static UnitCircle() {
        for (int k = 0; k < Points.Length; k++) {
            // Math.PI * k is a double before the division, so there is no integer truncation.
            // Points[0] is (1, 0) and Points[256] is about (0, -1). The last entry, k = 511, stops
            // just short of the angle pi.
            Points[k] = new Complex(System.Math.Cos(System.Math.PI * k / Points.Length), -System.Math.Sin(System.Math.PI * k / Points.Length));
        }
    }
}
