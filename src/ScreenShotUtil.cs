using System.IO;
using UnityEngine;

/// <summary>
/// Where screenshots and pictures for sharing are kept.
/// </summary>
public static class ScreenShotUtil
{
	/// <summary>
	/// The picture cache folder (under the app's cache folder); made first when create is true.
	/// </summary>
	public static string GetPictureCachePath(bool create)
	{
		string path = Application.temporaryCachePath + "/PictureCache";
		if (create && !Directory.Exists(path))
		{
			Directory.CreateDirectory(path);
		}
		return path;
	}
}
