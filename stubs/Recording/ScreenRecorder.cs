// Stands in for the screen-recording SDK: each call is logged; nothing is recorded.
using System;

namespace Recording
{
	public static class ScreenRecorder
	{
		public static bool IsRecording { get; private set; }

		/// <summary>False when a recording is already running.</summary>
		public static bool Start()
		{
			if (IsRecording)
			{
				Console.WriteLine("[Recorder] Start: already recording");
				return false;
			}
			IsRecording = true;
			Console.WriteLine("[Recorder] recording");
			return true;
		}

		/// <summary>False when no recording is running.</summary>
		public static bool Stop()
		{
			if (!IsRecording)
			{
				Console.WriteLine("[Recorder] Stop: not recording");
				return false;
			}
			IsRecording = false;
			Console.WriteLine("[Recorder] stopped");
			return true;
		}
	}
}
