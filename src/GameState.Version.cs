static partial class GameState
{
    /// <summary>
    /// The program's assembly version, as text that System.Version parses.
    /// </summary>
    internal static string VersionString()
    {
        return typeof(GameState).Assembly.GetName().Version.ToString();
    }
}
