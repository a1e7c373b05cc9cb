internal static partial class NoteNames {
    /// <summary>
    /// Wraps index onto a row of modeNames and switches to the matching set of names.
    /// </summary>
    private static void SelectNameSet(int index) {
        currentIndex = (index % modeNames.Length + modeNames.Length) % modeNames.Length;
        currentNames = nameSets[currentIndex];
    }
}
