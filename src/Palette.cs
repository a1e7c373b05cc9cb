using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;


static class Palette
{   
    // display
    internal const int Width  = 800,
                       Height = 480;

    internal const int       Margin       = 10;
    internal const double    FrameTime    = 30.5;
    internal const int       BaseWidth    = 1200;

    internal const int       Spacing      = 9,
                             Gap          = 14,
                             Padding      = 20;
    internal const int       Inset        = 40;
    internal const int       Radius       = 21600;
    internal const double    Smoothing    = 0.7;

    internal const float     FadeStep     = 0.01f;
    internal const float     FadeLimit    = 5f;

    internal const int       ButtonWidth  = 130,
                             ButtonHeight = 100,
                             RowHeight    = 40,
                             RowGap       = 20;

    internal const int       MaxRows      = 5,
                             MinRows      = 1,
                             ColumnCount  = 4;

    internal const int       FrameRate    = 40;

    internal const double    Milliseconds = 1000.0,
                             ScrollStep   = 0.025,
                             ScrollFactor = 2.0,
                             Tolerance    = 0.02;

    internal const int       TickCount    = 20;
    internal const double    MaxSpeed     = 6.0;

    internal const float     Opacity100   = 1f,
                             Opacity96    = .96f,
                             Opacity90    = .9f,
                             Opacity80    = .8f,
                             Opacity70    = .7f,
                             Opacity50    = .5f,
                             Opacity40    = .4f,
                             Opacity30    = .3f,
                             Opacity25    = .25f,
                             Opacity20    = .2f,
                             Opacity10    = .1f;

    internal static long CacheTicks;

    internal static Color
            Ink,         InkDim,      InkBright,
            Plum,        Silver,      Gray,
            Shadow,      Orange,      Sky,
            Smoke,       Slate,       DarkSlate,
            Wine,        Rust,        Maroon,
            Brick,       Olive,       Copper,
            Steel,       Black,       Blood,
            Amber,       LightGray,   Lemon,
            Charcoal,    Accent,      Border,
            Highlight,   Tint;

    internal static Vector2       IconOrigin;
    internal static SpriteEffects Effects;

    internal static Color 
            Night,       Secondary,   Teal,
            DeepRed,     RedGlow,     DarkRed,
            Ember,       DeepGreen,   GreenGlow,
            DeepPurple,  PurpleGlow,  DeepBlue,
            BlueGlow,    DeepMagenta, MagentaGlow;

    internal static ColorScheme
            Theme,       AltTheme,    ThemeTwo,
            Focus,       ThemeFour,   ThemeFive,
            ThemeSix,    ThemeSeven,  ThemeEight;

    internal static Color     White;
    internal static Vector3[] Corners;

    static Palette()
    {                     
        // Five minutes as ticks: 5 × 60 × 10,000,000 = 3,000,000,000.
        CacheTicks = TimeSpan.FromMinutes(5).Ticks;

        #region color pallette
        Ink       = new Color(176, 176, 176);
        // Colour multiplication scales each channel, so 176 × 0.67 gives about 118.
        InkDim    = Ink * .67f;
        // Doubling clamps at 255, so 176 × 2 yields white with full alpha.
        InkBright = Ink * 2;
        // Alpha zero with non-zero colour works as additive light under premultiplied blending.
        Plum      = new Color(80, 64, 80, 0);
        Silver    = new Color(160, 160, 160, 160);
        Gray      = new Color(128, 128, 128, 0);
        Shadow    = new Color(0, 0, 0, 208);
        Orange    = new Color(255, 72, 0, 255);
        Sky       = new Color(64, 192, 255, 223);
        Smoke     = new Color(120, 120, 120, 176);
        Slate     = new Color(48, 64, 64, 0);
        DarkSlate = new Color(16, 24, 24, 0);
        Wine      = new Color(128, 32, 48, 0);
        Rust      = new Color(160, 64, 0, 0);
        Maroon    = new Color(128, 0, 0, 0);
        Brick     = new Color(128, 32, 0, 0);
        Olive     = new Color(128, 96, 0, 255);
        Copper    = new Color(144, 64, 0, 255);
        Steel     = new Color(56, 64, 72, 255);
        Black     = new Color(0, 0, 0, 255);
        Blood     = new Color(48, 0, 0, 0);
        Amber     = new Color(255, 128, 24, 255);
        LightGray = new Color(192, 192, 192, 255);
        Lemon     = new Color(255, 255, 64, 255);
        Charcoal  = new Color(24, 24, 24, 0);
        Accent    = new Color(48, 24, 48, 48);
        Border    = new Color(64, 64, 64, 0);
        Highlight = new Color(56, 24, 40, 0);
        Tint      = new Color(96, 40, 50, 255);

        IconOrigin = new Vector2(16, 16);
        Effects    = SpriteEffects.None;

        Night       = new Color(0, 8, 12, 255);
        Secondary   = new Color(0, 48, 48, 0);
        Teal        = new Color(7, 90, 80, 0);
        DeepRed     = new Color(16, 0, 0, 255);
        RedGlow     = new Color(128, 0, 0, 0);
        DarkRed     = new Color(29, 0, 0, 255);
        Ember       = new Color(96, 24, 0, 0);
        DeepGreen   = new Color(0, 12, 8, 255);
        GreenGlow   = new Color(0, 48, 32, 0);
        DeepPurple  = new Color(24, 16, 24, 255);
        PurpleGlow  = new Color(56, 24, 40, 0);
        DeepBlue    = new Color(0, 16, 24, 255);
        BlueGlow    = new Color(32, 40, 48, 0);
        DeepMagenta = new Color(48, 0, 32, 255);
        MagentaGlow = new Color(120, 40, 88, 0);
        #endregion

        Theme      = new ColorScheme(Direction.North, new Color(176, 176, 176, 64), new Color(96, 96, 96, 64), new Color(0, 0, 0, 64), new Color(255, 255, 192, 255), new Color(80, 160, 80, 255), new Color(0, 0, 0, 64), new Color(0, 88, 16, 0));
        AltTheme   = new ColorScheme(Direction.South, new Color(32, 32, 32, 0), new Color(0, 0, 0, 0), new Color(112, 0, 0, 255), new Color(255, 255, 0, 255), new Color(64, 32, 0, 0), new Color(128, 0, 0, 255), new Color(0, 48, 0, 0));
        // Shares the base theme's first four colours, so changing those in Theme changes this
        // scheme too.
        ThemeTwo   = new ColorScheme(Theme.Font, Theme.Background, Theme.Hover, Theme.Border, Theme.Pressed, new Color(255, 80, 64, 255), new Color(48, 0, 0, 255), new Color(176, 48, 0, 0));
        Focus      = new ColorScheme(Theme.Font, Theme.Background, Theme.Hover, Theme.Border, Theme.Background, new Color(128, 72, 32, 0), Theme.Border, new Color(0, 0, 0, 0));
        ThemeFour  = new ColorScheme(Theme.Font, Theme.Background, Theme.Hover, Theme.Border, Theme.Pressed, new Color(255, 80, 255, 255), new Color(48, 32, 48, 255), new Color(176, 48, 176, 0));
        // The base background, hover and border at 30% strength, so this theme reads as a faded
        // copy.
        ThemeFive  = new ColorScheme(Theme.Font, Theme.Background * Opacity30, Theme.Hover * Opacity30, Theme.Border * Opacity30, new Color(255, 255, 192, 255), new Color(248, 72, 0, 0), new Color(32, 24, 8, 255), new Color(0, 0, 0, 0));
        ThemeSix   = new ColorScheme(Theme.Font, new Color(224, 128, 64, 64), new Color(144, 88, 40, 128), new Color(44, 18, 0, 128), Theme.Pressed, new Color(144, 144, 96, 255), new Color(48, 32, 8, 192), new Color(80, 72, 0, 0));
        ThemeSeven = new ColorScheme(Theme.Font, new Color(128, 128, 128, 64), new Color(88, 88, 88, 128), new Color(33, 33, 33, 128), Theme.Pressed, new Color(144, 144, 96, 255), new Color(48, 32, 8, 192), new Color(80, 72, 0, 0));
        ThemeEight = new ColorScheme(Direction.East, new Color(224, 160, 80, 64), new Color(120, 88, 40, 0), new Color(112, 12, 0, 255), Theme.Pressed, new Color(192, 192, 128, 255), new Color(88, 0, 0, 255), new Color(255, 128, 0, 0));

        White   = new Color(255, 255, 255);
        // The first corner uses the 0.8 opacity and the last uses the fade step as its third
        // component.
        Corners = new Vector3[] { new Vector3(0, 1.9f, Opacity80), new Vector3(0.05f, 2f, 1f), new Vector3(Opacity80, 2.08f, 0.6f), new Vector3(Opacity20, 2.2f, FadeStep) };
    }
}
