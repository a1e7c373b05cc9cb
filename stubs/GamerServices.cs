// Stand-in for XNA's GamerServices trial check (the phone's store), which MonoGame lacks.
// It always answers trial (unpaid); nothing in the program can change that answer.
namespace Microsoft.Xna.Framework.GamerServices
{
	static class Guide
	{
		internal static bool IsTrialMode
		{
			get { return true; }
		}
	}
}
