// Stands in for the FD (Feizhi) game-pad SDK: each call is logged; Connect finds the stand-in's pad
// at once and Disconnect drops it, each reported through OnConnect as the SDK does.
using System;

namespace GamePad
{
	public static class FDGamepad
	{
		public static bool IsConnected { get; private set; }

		/// <summary>Raised after a connect (true) or a disconnect (false).</summary>
		public static event Action<bool> OnConnect;

		public static void Connect()
		{
			Set(true);
		}

		public static void Disconnect()
		{
			Set(false);
		}

		static void Set(bool connected)
		{
			IsConnected = connected;
			Console.WriteLine("[FDGamepad] {0}", connected ? "connected" : "disconnected");
			if (OnConnect != null)
			{
				OnConnect(connected);
			}
		}
	}
}
