using UnityEngine;

/// <summary>
/// The game's UI root: holds the panels every screen shares, such as the wait indicator.
/// </summary>
public class UIManager : Singleton<UIManager>
{
	public UIWait m_uiWait = new UIWait();
}

/// <summary>
/// The wait indicator shown while the game waits for a server answer.
/// </summary>
public class UIWait
{
	public bool isShowing;

	public void ShowWait(bool show)
	{
		isShowing = show;
		Debug.Log(show ? "UIWait: waiting" : "UIWait: done");
	}
}
