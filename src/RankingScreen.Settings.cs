static partial class RankingScreen
{
    /// <summary>
    /// Readies the screen: the right list shows the entries of the group the left list points at.
    /// </summary>
    private static void UpdateSettings()
    {
        rowAction = new RowRenderer { Rows = TunerLogic.ActiveGroups[scrollView.Index].Entries }.DrawRow;
        isActive = true;
    }
}
