using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;

static class OptionsLayout
{
    //--
    private const int ColumnOffset = 24;

    //--
    internal static string  Title;
    internal static string  Subtitle;
    private static  string  pendingText;
    internal static bool    IsShown;


#region interface
internal static int Selection()    { return selection; }
internal static void Show()
{
    IsShown = true;
}
#endregion interface
 
    
    //--
    private static int      counter;

    private static Button[] buttons = new Button[36];

    internal static int Columns = 33; 

    /// <summary>
    /// Read at type load from the current Level, so later Level changes do not update this value.
    /// </summary>
    private static double lowFrequency  = NoteNames.FrequencyAt(Columns + ColumnOffset, OptionsLayout.Level); 
    /// <summary>
    /// Depends on Selection and Level as they stand at type initialisation, when both are zero
    /// unless set earlier.
    /// </summary>
    private static double highFrequency = NoteNames.FrequencyAt(Columns + ColumnOffset, OptionsLayout.Level + 100 * OptionsLayout.Selection()); 
    /// <summary>
    /// Uses column 33 + 24 = 57 at level zero as the reference frequency.
    /// </summary>
    private static double baseFrequency = NoteNames.FrequencyAt(Columns + ColumnOffset, 0); 

    private static int firstIndex = 0;
    private static int lastIndex = 0; 

    private static string caption = StringTable2.EncodedText117;
    private static Vector2 title = new Vector2(100 - 64, 226);
    private static Vector2 lineF01 = new Vector2(44, 306);
    private static Vector2 lineF02 = new Vector2(290, 306);
    private static Vector2 lineF03 = new Vector2(560, 306);
    private static Vector2 lineF04 = new Vector2(40, 390);
    private static Vector2 lineF05 = new Vector2(286, 390);
    private static Vector2 lineF06 = new Vector2(556, 390);
    private static Button  back = new Button(0, 215, 100, 80, StringTable2.EncodedText002);
    private static Button  downloadAnimationButton = new Button(104, 215, 160, 80, StringTable2.EncodedText071, 0, Palette.Focus);
    /// <summary>
    /// Placed 106 right and 38 down from the button's top-left, so it follows the button if it
    /// moves.
    /// </summary>
    private static Vector2 downloadAnimationTexturePosition = new Vector2(downloadAnimationButton.Bounds.Left + 106, downloadAnimationButton.Bounds.Top + 38);
    private static Vector2 lineF07 = new Vector2(330 - 40, 210);
    private static Vector2 lineF08 = new Vector2(560, 210);
    private static Vector2 lineF09 = new Vector2(558, 371);
    private static Button devLogo = new Button(434, 310, 69, 69, null);
    /// <summary>
    /// A border of 7 around the logo button, derived from it.
    /// </summary>
    private static Button devLogoBorder = new Button(devLogo, 7, null);
    private static Button companyLogo = new Button(704, 310, 69, 69, null);
    private static Button companyLogoBorder = new Button(companyLogo, 7, null);

    internal static int Level = 0;
    private static int selection = 0;
}
