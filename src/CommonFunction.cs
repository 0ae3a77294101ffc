using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers the whole game uses: tips to the player and the const strings.
/// </summary>
public static class CommonFunction
{
	private static Dictionary<string, string> constStrings;

	/// <summary>
	/// Shows a short tip to the player.
	/// </summary>
	public static void ShowTip(string tip)
	{
		Debug.Log("Tip: " + tip);
	}

	/// <summary>
	/// The text of a const string (table CoreConst.DIR_XML_CONSTSTRING), or string.Empty with an
	/// error logged when the key is not in the table.
	/// </summary>
	public static string GetConstString(string key)
	{
		if (constStrings == null)
		{
			Dictionary<string, string> strings = new Dictionary<string, string>();
			foreach (Dictionary<string, string> row in ConfigBase.ReadTable(CoreConst.DIR_XML_CONSTSTRING))
			{
				strings[row["key"]] = row["value"];
			}
			constStrings = strings;
		}
		string value;
		if (!constStrings.TryGetValue(key, out value))
		{
			Debug.LogError("const string not found: " + key);
			return string.Empty;
		}
		return value;
	}
}
