namespace elvoNor
{
	/// <summary>
	/// The program's start: runs the game in its main window.
	/// </summary>
	static class Program
	{
		static void Main()
		{
			using (TunerGame game = new TunerGame())
				game.Run();
		}
	}
}
