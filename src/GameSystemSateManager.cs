using System;

/// <summary>
/// The state the game system is in; each change is announced to the listeners of
/// OnGameSystemSateChange with the old state and the new one.
/// </summary>
public class GameSystemSateManager
{
	public enum GameSystemSate
	{
		GAME_STATE_NONE = 0,
		GAME_STATE_LOAD_CONFIG,
		GAME_STATE_LOGIN,
	}

	/// <summary>
	/// Raised after the state changed: (old state, new state).
	/// </summary>
	public static event Action<GameSystemSate, GameSystemSate> OnGameSystemSateChange;

	private static GameSystemSate gameState = GameSystemSate.GAME_STATE_NONE;

	public static GameSystemSate GameState
	{
		get { return gameState; }
		set
		{
			if (gameState == value)
			{
				return;
			}
			GameSystemSate old = gameState;
			gameState = value;
			if (OnGameSystemSateChange != null)
			{
				OnGameSystemSateChange(old, value);
			}
		}
	}
}
