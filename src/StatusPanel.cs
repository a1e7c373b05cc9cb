/*
 * ShowMessage stores a message and sets HasMessage. Three buttons sit in a row with No's size.
 */
using Microsoft.Xna.Framework;

static class StatusPanel
{
	internal const int ColumnWidth = 68;
	internal const int ColumnHeight = 124;
	internal static bool HasMessage;
	static string message;
	
	internal static void ShowMessage(string s) {
		message = s;
		HasMessage = true;
	}
	
	static Vector2 buzzedPosition = new Vector2(68, 40);
	static Vector2 textPosition = new Vector2(68, 158);
	static Button No = new Button(88, 350, 184, 60, StringTable2.EncodedText160);
	/// <summary>
	/// Each button starts 36 pixels right of the previous one's right edge: No ends at 272, so Yes
	/// starts at 308 and Maybe at 528. No must be declared first.
	/// </summary>
	static Button Yes = new Button(36, No, StringTable2.EncodedText162);
	static Button Maybe = new Button(36, Yes, StringTable2.EncodedText163);
}
