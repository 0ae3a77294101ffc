// Stands in for the live-streaming SDK (going live, danmaku comments over the picture): each call
// is logged; Enter puts the stand-in on air at once; nothing is streamed.
using System;

namespace Recording
{
	public static class LiveStream
	{
		public static bool IsLive { get; private set; }

		public static void Enter()
		{
			IsLive = true;
			Console.WriteLine("[Live] on air");
		}

		public static void SetDanmakuEnabled(bool enable)
		{
			Console.WriteLine("[Live] danmaku {0}", enable ? "on" : "off");
		}
	}
}
