using System.Globalization;
using System.Threading;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using DateTime = System.DateTime;

static class AppSettings
{
    internal const int DefaultWidth  = 34;
    internal const int DefaultHeight = 186;
    private const int RowGap     = 25;
    private const int ItemMargin = 10;
    private const int ItemHeight = 60;

    //--
    internal static bool IsInitialized;
    private static int    spacing;

    private static string statusText;


    //--
    internal static string                PlayerTag;
    internal static string                LastScore;
    private      static byte[]            buffer;


    //--
    internal static void Initialize()
    {
        // The flag is set first so callers see the settings as initialised even while the rest of
        // this method runs.
        IsInitialized = true;
        // Trial state is read once here; later changes need another call to show.
        IsTrialMode   = Guide.IsTrialMode;   
		spacing       = RowGap;
        // Fills the format placeholders in place, so calling Initialize twice finds no
        // placeholders left to fill.
        StringTable2.EncodedText196 = string.Format(StringTable2.EncodedText196, GameState.VersionString(), DateTime.Now.Year);
    }


    //--
    private static Vector2 headerPosition = new Vector2(34, 16);
    private static Vector2 bodyPosition   = new Vector2(34, 74);
    //--
    private static Button     aboutButton = new Button(666, 18, 102, 102, null);
    private static Vector2    title = new Vector2(666, 18);
    private static Vector2    scroll = new Vector2(528, 104);
    private static Button     soundButton   = new Button(564, 218, 203, 60, StringTable2.EncodedText178);
    /// <summary>
    /// Built relative to the button above with a 26-pixel step, so moving that button moves this
    /// one too.
    /// </summary>
    private static Button     analyticsButtonOn = new Button(soundButton,      +26, StringTable2.EncodedText179);
    private static Button     analyticsButtonOff= new Button(analyticsButtonOn,+26, StringTable2.EncodedText181);
    private static Button     optionButton  = new Button(516, 126, 260, 40, StringTable2.EncodedText182);
    private static Button     mySite    = new Button(260, 74,  140, 31, StringTable2.EncodedText184);


    //--
    internal static CultureInfo CurrentCulture = Thread.CurrentThread.CurrentCulture, 
                                CurrentUICulture = Thread.CurrentThread.CurrentUICulture;

    internal static bool IsTrialMode = false;
}
