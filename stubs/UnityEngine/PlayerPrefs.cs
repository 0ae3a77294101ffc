// Stands in for the Unity engine's API: UnityEngine.PlayerPrefs, kept in memory for the life of
// the process.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, object> s_Values = new Dictionary<string, object>();

		public static string GetString(string key)
		{
			return GetString(key, string.Empty);
		}

		public static string GetString(string key, string defaultValue)
		{
			object v;
			if (s_Values.TryGetValue(key, out v) && v is string)
			{
				return (string)v;
			}
			return defaultValue;
		}

		public static void SetString(string key, string value)
		{
			s_Values[key] = value;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			object v;
			if (s_Values.TryGetValue(key, out v) && v is int)
			{
				return (int)v;
			}
			return defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			s_Values[key] = value;
		}
	}
}
