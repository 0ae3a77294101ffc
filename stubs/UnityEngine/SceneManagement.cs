// Stands in for the Unity engine's API: UnityEngine.SceneManagement.SceneManager, the scene
// loader. No scene content exists, so loading a scene loads nothing and completes the operation
// at once.
using System;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Loads the scene; an empty name is logged as an error, as Unity does, and loads nothing.</summary>
		public static void LoadScene(string sceneName)
		{
			CanLoad(sceneName);
		}

		/// <summary>The finished load, or null (with an error logged) when the name is empty.</summary>
		public static AsyncOperation LoadSceneAsync(string sceneName)
		{
			if (!CanLoad(sceneName))
			{
				return null;
			}
			AsyncOperation op = new AsyncOperation();
			LoadScene(sceneName);
			op.Complete();
			return op;
		}

		private static bool CanLoad(string sceneName)
		{
			if (string.IsNullOrEmpty(sceneName))
			{
				Debug.LogError("Cannot load scene: Invalid scene name (empty string) and invalid build index -1");
				return false;
			}
			return true;
		}
	}
}
