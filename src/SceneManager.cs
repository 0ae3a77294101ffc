using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Changes the game's scenes through the engine's scene loader and tells the game when a scene
/// has loaded: first the caller's callback, then OnSceneLoad.
/// </summary>
public class SceneManager : MonoSingleton<SceneManager>
{
	/// <summary>A scene load started by LoadSceneAsync, which the caller can keep and poll.</summary>
	public class AsyncOp
	{
		public string sceneName;
		public AsyncOperation operation;
		public Action callback;

		public bool isDone
		{
			get { return operation != null && operation.isDone; }
		}
	}

	/// <summary>Fired after every scene that ChangeScene or LoadSceneAsync loads, after the caller's callback.</summary>
	public Action OnSceneLoad;

	private bool m_Loading;
	private string m_SceneMusic;

	/// <summary>
	/// Changes to the scene, loading it in the background when isAsync is set, and plays its
	/// music when playMusic is set. False when the name is empty or another load is under way.
	/// </summary>
	public bool ChangeScene(string sceneName, bool isAsync, bool playMusic, Action onLoaded)
	{
		if (!CanLoad(sceneName))
		{
			return false;
		}
		if (isAsync)
		{
			AsyncOp op = new AsyncOp();
			op.sceneName = sceneName;
			op.callback = onLoaded;
			StartCoroutine(Load(op, playMusic));
			return op.operation != null;
		}
		UnityEngine.SceneManagement.SceneManager.LoadScene(sceneName);
		Loaded(sceneName, playMusic, onLoaded);
		return true;
	}

	/// <summary>
	/// Starts loading the scene and returns the load, which runs the callback and then
	/// OnSceneLoad once done. Null when the name is empty or another load is under way.
	/// </summary>
	public AsyncOp LoadSceneAsync(string sceneName, Action callback)
	{
		if (!CanLoad(sceneName))
		{
			return null;
		}
		AsyncOp op = new AsyncOp();
		op.sceneName = sceneName;
		op.callback = callback;
		StartCoroutine(Load(op, false));
		return op;
	}

	/// <summary>Loads the scene with the engine alone: no callback, no OnSceneLoad, no music.</summary>
	public AsyncOperation ChangeSceneSimple(string sceneName)
	{
		return UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName);
	}

	/// <summary>Plays the scene's music; the music already playing is not restarted.</summary>
	public void PlayerSceneMusic(string sceneName)
	{
		if (string.IsNullOrEmpty(sceneName) || sceneName == m_SceneMusic)
		{
			return;
		}
		m_SceneMusic = sceneName;
		Debug.Log("scene music: " + sceneName);
	}

	private bool CanLoad(string sceneName)
	{
		if (string.IsNullOrEmpty(sceneName))
		{
			Debug.LogError("SceneManager: no scene name given");
			return false;
		}
		if (m_Loading)
		{
			Debug.LogError("SceneManager: cannot load " + sceneName + " while another scene is loading");
			return false;
		}
		return true;
	}

	private IEnumerator Load(AsyncOp op, bool playMusic)
	{
		op.operation = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(op.sceneName);
		if (op.operation == null)
		{
			yield break;
		}
		m_Loading = true;
		while (!op.operation.isDone)
		{
			yield return null;
		}
		m_Loading = false;
		Loaded(op.sceneName, playMusic, op.callback);
	}

	private void Loaded(string sceneName, bool playMusic, Action onLoaded)
	{
		if (playMusic)
		{
			PlayerSceneMusic(sceneName);
		}
		if (onLoaded != null)
		{
			onLoaded();
		}
		if (OnSceneLoad != null)
		{
			OnSceneLoad();
		}
	}
}
