// Stands in for the GameSir game-pad SDK (connections over GCM, HID and SPP): each call is logged;
// a connect call finds the stand-in's pad at once, a disconnect call drops it.
using System;

namespace GamePad
{
	public static class GameSir
	{
		public const int GCM = 1;
		public const int HID = 2;
		public const int SPP = 4;

		/// <summary>The connections up, as GCM | HID | SPP bits; 0 when none.</summary>
		public static int State { get; private set; }

		public static bool IsGCMConnected
		{
			get { return (State & GCM) != 0; }
		}

		public static void AutoConnect(int mode)
		{
			State |= mode;
			Console.WriteLine("[GameSir] connected over {0}, state {1}", Name(mode), State);
		}

		public static void Disconnect(int mode)
		{
			State &= ~mode;
			Console.WriteLine("[GameSir] disconnected {0}, state {1}", Name(mode), State);
		}

		static string Name(int mode)
		{
			return mode == GCM ? "GCM" : mode == HID ? "HID" : mode == SPP ? "SPP" : mode.ToString();
		}
	}
}
