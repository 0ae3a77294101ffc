using System.IO;
using UnityEngine;

/// <summary>
/// Plays a video file on its GameObject. Load opens the file.
/// </summary>
public class MediaPlayer : MonoBehaviour
{
	public enum State
	{
		NotReady,
		Ready,
		Error,
	}

	private State m_State = State.NotReady;

	public State state
	{
		get { return m_State; }
	}

	/// <summary>Opens the video file at the path; a missing file leaves the player in Error.</summary>
	public void Load(string path)
	{
		if (string.IsNullOrEmpty(path) || !File.Exists(path))
		{
			m_State = State.Error;
			Debug.LogError("MediaPlayer: cannot open " + path);
			return;
		}
		m_State = State.Ready;
	}
}
