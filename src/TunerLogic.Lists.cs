using System;
using System.Collections.Generic;

static partial class TunerLogic {
	/// <summary>
	/// Makes group the current group and its entry the selected tuning.
	/// </summary>
	internal static void Select(int group, int entry) {
		currentGroup = ActiveGroups[group];
		selectedIndex = entry;
		SelectedName = currentGroup.Entries[entry].Name;
	}
	/// <summary>
	/// True for the row of the selected tuning.
	/// </summary>
	internal static bool IsGroupActive(int index) {
		return index == selectedIndex;
	}
	/// <summary>
	/// Builds the tunings the program ships (notes counted from C0) and an empty list of the user's own.
	/// </summary>
	static void ResetLists() {
		fullList = new List<NoteGroup> {
			new NoteGroup { Name = "Guitar", Entries = new List<NoteEntry> {
				new NoteEntry { Name = "Standard", Frequencies = new[] { 28, 33, 38, 43, 47, 52 } },
				new NoteEntry { Name = "Drop D", Frequencies = new[] { 26, 33, 38, 43, 47, 52 } },
				new NoteEntry { Name = "Open G", Frequencies = new[] { 26, 31, 38, 43, 47, 50 } } } },
			new NoteGroup { Name = "Bass", Entries = new List<NoteEntry> {
				new NoteEntry { Name = "Standard", Frequencies = new[] { 16, 21, 26, 31 } } } },
			new NoteGroup { Name = "Violin", Entries = new List<NoteEntry> {
				new NoteEntry { Name = "Standard", Frequencies = new[] { 43, 50, 57, 64 } } } },
			new NoteGroup { Name = "Ukulele", Entries = new List<NoteEntry> {
				new NoteEntry { Name = "Standard", Frequencies = new[] { 55, 48, 52, 57 } } } },
		};
		fullList.Sort(NoteGroupComparer.Instance);
		yourTuningsList = new List<NoteGroup>();
		ActiveGroups = fullList;
	}
	static void ResetSelection() {
		currentGroup = ActiveGroups[0];
		selectedIndex = 0;
		scrollIndex = 0;
		SelectedName = currentGroup.Entries[0].Name;
	}
	/// <summary>
	/// One folder button a group, up to maxFolders, in rows across the screen.
	/// </summary>
	static void ResetLayout() {
		folderButtons = new Button[Math.Min(ActiveGroups.Count, maxFolders)];
		int perRow = Palette.Width / (buttonWidth + spaceX);
		for (int i = 0; i < folderButtons.Length; i++) {
			folderButtons[i] = new Button(i % perRow * (buttonWidth + spaceX), homeY + i / perRow * lineHeight, buttonWidth, lineHeight, ActiveGroups[i].Name);
		}
	}
}
