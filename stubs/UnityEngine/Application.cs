// Stands in for the Unity engine's API: Application (quit request and the cache folder,
// which lies under the system temp folder) and Time (the time scale).
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// As in the Unity Editor, a quit request does not end the process: the host decides when
		/// it stops. The request is logged.
		/// </summary>
		public static void Quit()
		{
			Debug.Log("Application.Quit requested");
		}

		public static string temporaryCachePath
		{
			get
			{
				string path = Path.Combine(Path.GetTempPath(), "game-client", "cache");
				Directory.CreateDirectory(path);
				return path;
			}
		}
	}

	public static class Time
	{
		private static float s_TimeScale = 1f;

		/// <summary>How fast game time passes: 1 is real time, 0 pauses.</summary>
		public static float timeScale
		{
			get { return s_TimeScale; }
			set { s_TimeScale = value; }
		}
	}
}
