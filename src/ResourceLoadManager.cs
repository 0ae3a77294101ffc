using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// What a resource is loaded as, which decides its asset type.
/// </summary>
public enum ResourceTag
{
	UI_ICON,
}

/// <summary>
/// Loads the game's resources by path and tag; keeps those asked to be kept.
/// </summary>
public class ResourceLoadManager : Singleton<ResourceLoadManager>
{
	private static readonly Dictionary<ResourceTag, Type> assetTypes = new Dictionary<ResourceTag, Type>
	{
		{ ResourceTag.UI_ICON, typeof(Texture2D) },
	};

	private readonly Dictionary<string, UnityEngine.Object> kept = new Dictionary<string, UnityEngine.Object>();

	/// <summary>
	/// The resource at path as its tag's asset type, or null when none ships there. With keep the
	/// resource stays loaded and later calls get the same one.
	/// </summary>
	public UnityEngine.Object GetResources(string path, bool keep, ResourceTag tag)
	{
		UnityEngine.Object res;
		if (kept.TryGetValue(path, out res))
		{
			return res;
		}
		res = Resources.Load(path, assetTypes[tag]);
		if (res == null)
		{
			Debug.LogError("resource not found: " + path);
		}
		else if (keep)
		{
			kept[path] = res;
		}
		return res;
	}

	/// <summary>
	/// Lets go of the resources kept loaded; later calls load them again.
	/// </summary>
	public void ReleaseKept()
	{
		kept.Clear();
	}
}
