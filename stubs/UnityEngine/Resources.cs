// Stands in for the Unity engine's API: Resources.Load. An asset that ships with the game is a
// JSON file of the asset's public fields, at Resources/<path>.json beside the running assembly
// (e.g. Resources/Settings/ChannelSettings.json for Load<ChannelSettings>("Settings/ChannelSettings")).
using System;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class Resources
	{
		private static readonly JsonSerializerOptions s_Options = new JsonSerializerOptions { IncludeFields = true };

		/// <summary>The asset at path, or null when none ships there.</summary>
		public static T Load<T>(string path) where T : Object
		{
			return (T)Load(path, typeof(T));
		}

		public static Object Load(string path, Type systemTypeInstance)
		{
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".json");
			if (!File.Exists(file))
			{
				return null;
			}
			Object asset = (Object)JsonSerializer.Deserialize(File.ReadAllText(file), systemTypeInstance, s_Options);
			if (asset != null)
			{
				asset.name = Path.GetFileName(path);
			}
			return asset;
		}
	}
}
