using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Graphics;
using Version = System.Version;


static partial class GameState
{
    //--
    internal static string           StatusText;
    internal static Version Version() 
    { 
        return new Version(VersionString()); 
    }

    private static Stage mode;
    internal static Stage Mode() 
    { 
        return mode; 
    }
    internal static void SetMode(Stage value) 
    { 
        // Setting the mode also swaps the status text, so the two never disagree.
        StatusText = (mode = value) == Stage.Middle ? StringTable2.EncodedText110 : StringTable2.EncodedText112; 
    }

    //--
    internal static string           DetailText;

    private static Tier              tier;
    internal static Tier Session()
    {
        return tier;
    }

    private static int               level;
    internal static int Level()
    { 
        return level; 
    }
    internal static void SetLevel(int value)
    { 
        level = value; 
    }

    //--
    internal static DateTime         StartTime;

    /// <summary>
    /// The score starts at one, not zero.
    /// </summary>
    private static int               score = 1;
    internal static int Score()
    { 
        return score;
    }
    internal static void SetScore(int value)
    {
        score = value; 
    }

    //--
    internal static bool             IsPaused;

    //--
    internal static int              Lives;

    private static bool              finished = false, reported = false;
    internal static void MarkFinished()
    {
        finished = true;
    }

    //--
    internal static bool             IsFinished;
}
