using System.IO;
using UnityEngine;

/// <summary>
/// Plays a video file on its GameObject. Load opens the file; the picture goes to texture, a
/// blank frame of the engine stand-in.
/// </summary>
public class MediaPlayer : MonoBehaviour
{
	public enum State
	{
		NotReady,
		Ready,
		Error,
	}

	private string m_FileName;
	private State m_State = State.NotReady;
	private Texture2D m_Texture;

	public string fileName
	{
		get { return m_FileName; }
	}

	public State state
	{
		get { return m_State; }
	}

	/// <summary>The current frame; null until a file is loaded.</summary>
	public Texture2D texture
	{
		get { return m_Texture; }
	}

	/// <summary>Opens the video file at the path; a missing file leaves the player in Error.</summary>
	public void Load(string luaString)
	{
		m_FileName = luaString;
		m_Texture = null;
		if (string.IsNullOrEmpty(luaString) || !File.Exists(luaString))
		{
			m_State = State.Error;
			Debug.LogError("MediaPlayer: cannot open " + luaString);
			return;
		}
		m_State = State.Ready;
		m_Texture = new Texture2D(8, 8);
	}
}
