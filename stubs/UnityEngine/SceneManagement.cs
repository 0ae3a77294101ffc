// Stands in for the Unity engine's API: UnityEngine.SceneManagement.SceneManager, the scene
// loader. No scene content exists, so loading a scene records it as the active scene and
// completes the operation at once.
using System;

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		private readonly string m_Name;

		internal Scene(string name)
		{
			m_Name = name;
		}

		public string name
		{
			get { return m_Name; }
		}
	}

	public static class SceneManager
	{
		private static Scene s_Active;

		public static Scene GetActiveScene()
		{
			return s_Active;
		}

		/// <summary>Loads the scene; an empty name is logged as an error, as Unity does, and loads nothing.</summary>
		public static void LoadScene(string sceneName)
		{
			if (!CanLoad(sceneName))
			{
				return;
			}
			s_Active = new Scene(sceneName);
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
