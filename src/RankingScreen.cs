using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Media;

static partial class RankingScreen
{
    //--
    internal     static   bool                            IsActive()              { return isActive;                                             }
    /// <summary>
    /// Commits both list indexes together, so the left and right choices are always applied as one
    /// pair.
    /// </summary>
    private      static   void                            ApplySelection()        { TunerLogic.Select(scrollView.Index, columnScrollView.Index); }


    //--
    internal static void Refresh() { UpdateSettings(); }


    //--
    private const int RowPadding        = 4;
    private const int FirstRow          = 0;
    private const int MinTouch          = 20;
    private const int TextInset         = 8;
    private const int RowHeight         = 50;
    private const int SelectedRowHeight = 66;
    private const int ImageWidth        = 60;
    private const int HeaderHeight      = 25;
    private const int LineHeight        = 40;
    private const int LeftMargin        = 72;
    private const int MiddleColumn      = 343;
    private const int RightColumn       = 388;
    private const int SmallGap          = 10;
    private const int IconMargin        = 6;

    //--
    private static bool isActive;
    private static GestureType gesture;
    private static Action closeAction;
    internal static Action<int, Point> rowAction;
    private static Action backAction;


    //--
    private static void DrawPanelShade()
    { 
        elvoNor.TunerGame.Sprites.Draw(Assets.Icon, new Vector2(panel.Right - Palette.Width, 0), null, Palette.Highlight, 0, Vector2.Zero, 1, SpriteEffects.FlipVertically, 0.96f); 
    }
    
    private static void DrawColumnShade() 
    { 
        elvoNor.TunerGame.Sprites.Draw(Assets.Icon, new Vector2(column.X, 0), null, Palette.Highlight, 0, Vector2.Zero, 1, SpriteEffects.FlipVertically, 0.96f); 
    }
    
    //--
    private static Vector2    title = new Vector2(36, 12);
    private static Rectangle  panel = new Rectangle(0, 90, 398, 390);
    /// <summary>
    /// Starts 2 pixels right of the panel so the two columns do not touch.
    /// </summary>
    private static Rectangle  column = new Rectangle(panel.Width + 2, 90, 400, 390);
    /// <summary>
    /// The left list uses 50-pixel rows centred on 145, giving a centre offset of 145 - 25 = 120.
    /// </summary>
    private static ScrollBar  scrollView = new ScrollBar(panel, RowHeight, 145);
    /// <summary>
    /// The right list uses 66-pixel rows, so its centre offset is 145 - 33 = 112.
    /// </summary>
    private static ScrollBar  columnScrollView = new ScrollBar(column, SelectedRowHeight, 145);
    private static Button     backButton = new Button(630, 18, 140, 50, null);


    //--
    private sealed class RowRenderer
    {
        public List<NoteEntry> Rows;

        public void DrawRow(int index, Point origin)
        {        
            if (index == Rows.Count)
            {
                // The index one past the last row draws a trailing footer entry with a short
                // underline instead of a profile row.
                elvoNor.TunerGame.Sprites.DrawString(Assets.TitleFont, StringTable2.EncodedText044, new Vector2(origin.X + LeftMargin, origin.Y + 25), Palette.Gray, 0, Vector2.Zero, 1, SpriteEffects.None, 0.1f);
                
                PrimitiveBatch.AddVertex(origin.X + MiddleColumn, origin.Y + LineHeight, Palette.Gray);
                PrimitiveBatch.AddVertex(origin.X + RightColumn, origin.Y + LineHeight, Palette.Gray);
            } 
            else
            {       
                // Only the row matching the right-hand list's index gets the accent backdrop, so
                // the highlight follows that list rather than this one.
                if (index == columnScrollView.Index)
                {
                    elvoNor.TunerGame.Sprites.Draw
                    (
                        Assets.Logo,                                                    // texture
                        new Rectangle(origin.X, origin.Y, column.Width, SelectedRowHeight), // destinationRectangle
                        null,                                                           // sourceRectangle
                        Palette.Accent,                                                 // color
                        0,                                                              // rotation
                        Vector2.Zero,                                                   // origin
                        SpriteEffects.None,                                             // effects
                        0.9f                                                            // layerDepth
                    );
                }

                // Each row draws only its top edge; the separator between rows comes from the next
                // row's top line.
                PrimitiveBatch.AddVertex(origin.X, origin.Y, Palette.Border);
                PrimitiveBatch.AddVertex(origin.X + column.Width, origin.Y, Palette.Border);

                // The last real row also closes the list with a bottom edge, since no following
                // row supplies it.
                if (index == Rows.Count - 1)
                {
                    PrimitiveBatch.AddVertex(origin.X, origin.Y + SelectedRowHeight, Palette.Border);
                    PrimitiveBatch.AddVertex(origin.X + column.Width, origin.Y + SelectedRowHeight, Palette.Border);
                }

                elvoNor.TunerGame.Sprites.DrawString
                (
                    Assets.SmallFont,
                    Rows[index].Name,
                    new Vector2(origin.X + TextInset, origin.Y),
                    index == columnScrollView.Index ? Color.Yellow : Color.White,
                    0, 
                    Vector2.Zero,
                    0.66666f,
                    SpriteEffects.None,
                    0.1f
                );
                // The shared builder is reset before reuse so the previous row's note names do not
                // carry over.
                elvoNor.TunerGame.Output.Length = 0;
                for (int i = 0; i < Rows[index].Frequencies.Length; i++)
                {
                    // Separators go between names only, so a single frequency prints with no dot
                    // and an empty array prints nothing.
                    if (i != 0) elvoNor.TunerGame.Output.Append('·');                
                    elvoNor.TunerGame.Output.Append(NoteNames.NoteName(Rows[index].Frequencies[i]));
                }
                elvoNor.TunerGame.Sprites.DrawString
                (
                    Assets.SmallFont,
                    elvoNor.TunerGame.Output,
                    new Vector2(origin.X + TextInset, origin.Y + 34),
                    index == columnScrollView.Index ? Color.Yellow : Color.LightSkyBlue,
                    0, 
                    Vector2.Zero,
                    0.5f, 
                    SpriteEffects.None,
                    0.1f
                );

                // A group counts as selected only while the full list is in use; otherwise every
                // icon is drawn unselected.
                bool theSelection = TunerLogic.IsUsingFullList() && TunerLogic.IsGroupActive(index);
                Color colour = theSelection ? Color.Yellow : Color.Gray;
                // Picks a 38-pixel cell from the icon strip: x 76 when selected, 0 when the full
                // list is in use, 38 otherwise.
                var srcRectangle = new Rectangle(theSelection ? 76 : TunerLogic.IsUsingFullList() ? 0 : 38, 0, 38, 38);              
                // Places the icon 48 pixels in from the row's right edge and 12 pixels down from
                // its top.
                elvoNor.TunerGame.Sprites.Draw(Assets.Particle, new Vector2(origin.X + column.Width - 60 + 12, origin.Y + 12), srcRectangle, colour);                                                                                                 
            }    
        }
    }
}
