using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;


static partial class MainLayout
{
    //--
    private const int ItemPadding  = 4;
    private const int MinTouch     = 20;
    private const int RowHeight    = 50;
    private const int HeaderHeight = 25;
    private const int LineHeight   = 40;
    private const int MiddleColumn = 362;
    private const int ValueColumn  = 603;
    private const int RightColumn  = 648;
    private const int SmallGap     = 10;
    private const int IconMargin   = 6;

    //--
    private static bool isReady;
    private static GestureType gesture;
    private static Action closeAction;
    private static Action<int, Point> rowAction;


    //--
    #region extra methods
    internal static bool IsReady()                                              { return isReady;                                                 }
    /// <summary>
    /// Selection on this screen comes only from the single scroll list.
    /// </summary>
    private static void ApplySelection()                                        { ProfileList.Select(scrollView.Index);                           }
    internal static void Refresh()                                              { settingsScreen();                                               }
    private static void DrawShade()
    { 
        elvoNor.TunerGame.Sprites.Draw
        (
            Assets.Icon, 
            new Vector2(column.Right - Palette.Width, 0), 
            null, 
            Palette.Highlight, 
            0, 
            Vector2.Zero, 
            1, 
            SpriteEffects.FlipVertically, 
            0.96f
        );
    }


    //--
    private static Button[] buttons    = new Button[12];
    private static Vector2  title      = new Vector2(26, 12);
    private static Vector2  listOrigin = new Vector2(4, 92);
    /// <summary>
    /// The list column starts at x 124, leaving the left strip for the title and back button.
    /// </summary>
    private static Rectangle  column = new Rectangle(124, 90, 676, 390);
    /// <summary>
    /// Rows are 50 pixels high with their centre line at y offset 185 - 25 = 160.
    /// </summary>
    private static ScrollBar  scrollView = new ScrollBar(column, RowHeight, 185);
    private static Button     backButton = new Button(690, 18, 90, 53, null);
    #endregion
}
