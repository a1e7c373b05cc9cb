/*
 * Static state for lists of note groups and the current selection. ActiveGroups points at one of
 * the lists, and IsUsingFullList tests by reference, so an equal copy of fullList gives false.
 * ResetAll resets lists, then selection, then layout.
 */
using Microsoft.Xna.Framework;
using System.Collections.Generic;

static partial class TunerLogic {
	private const int buttonWidth = 95, spaceX = 3, lineHeight = 80, homeY = 43;
	internal const int SampleRate = 78, Octaves = 6;
	private const int lineSpacing = 12;
	internal const int ChannelCount = 12;
	private const int spacingY = 3, maxFolders = 20;
	static int[] folderCsns;
	static int biggestIndex;
	static int biggestName;
	static int[] folderOffsets;
	static Button[] folderButtons;
	static List<NoteGroup> yourTuningsList;
	static List<NoteGroup> fullList;
	internal static List<NoteGroup> ActiveGroups;
	internal static string Status;
	internal static string ModeName;
	static string caption;
	internal static int Octave;
	internal static int Cents;
	static NoteGroup currentGroup;
	internal static string SelectedName;
	static Priority mode;
	static Vector2 labelOffset;
	static int scrollIndex;
	static int selectedIndex;
	
	static TunerLogic () {
		Mode = Priority.Low;
		mode = Priority.Low;
		labelOffset = new Vector2(0, 58);
		selectedIndex = 0;
	}
	internal static bool IsUsingFullList()
	{
		return ActiveGroups == fullList;
	}
	internal static bool IsDefaultMode
	{
		// Compares by string value against an entry of StringTable2.
		get { return ModeName == StringTable2.EncodedText157; }
	}
	internal static Priority Mode
	{
		get { return mode; }
		set { mode = value; }
	}
	internal static void ToggleMode()
	{
		// Adds one and takes the remainder by 2, so underlying values 0 and 1 swap, and 2 becomes
		// 1.
		Mode = (Priority)(((int)Mode + 1) % 2);
	}
	internal static void ResetAll()
	{
		ResetLists();
		ResetSelection();
		ResetLayout();
	}
}
