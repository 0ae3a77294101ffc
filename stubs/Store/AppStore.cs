// Stands in for the app store's side of the game: the purchase environment and the rating prompt.
// Each call is logged. The environment is production (no sandbox shortcuts); the rating prompt is
// never answered, as the store does not tell the app whether the player rated it.
using System;

namespace Store
{
	public static class AppStore
	{
		/// <summary>Whether purchases go to the store's sandbox: never for the stand-in.</summary>
		public static bool IsSandbox
		{
			get { return false; }
		}

		/// <summary>Asks the store to show its rating prompt in the given way.</summary>
		public static void RequestReview(int showType)
		{
			Console.WriteLine("[Store] rating prompt requested, show type {0}", showType);
		}
	}
}
