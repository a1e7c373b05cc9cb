using System.Collections.Generic;

static partial class MainLayout
{
    /// <summary>
    /// Readies the screen: the profiles in stored order, or by name once sorting is on.
    /// </summary>
    private static void settingsScreen()
    {
        ProfileList.SortedEntries = new List<ProfileEntry>(ProfileList.entries);
        if (!ProfileList.IsUnsorted())
            ProfileList.SortedEntries.Sort(ProfileList.byName);
        isReady = true;
    }
}
