// Stands in for the Unity engine's API: UnityEngine.Debug. Writes to the console: messages and
// warnings to standard output, errors to standard error.
using System;

namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message)
		{
			Console.Out.WriteLine(Format(message));
		}

		public static void LogFormat(string format, params object[] args)
		{
			Log(string.Format(format, args));
		}

		public static void LogWarning(object message)
		{
			Console.Out.WriteLine("Warning: " + Format(message));
		}

		public static void LogError(object message)
		{
			Console.Error.WriteLine("Error: " + Format(message));
		}

		public static void LogErrorFormat(string format, params object[] args)
		{
			LogError(string.Format(format, args));
		}

		private static string Format(object message)
		{
			return message == null ? "Null" : message.ToString();
		}
	}
}
