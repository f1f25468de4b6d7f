using UnityEngine;

public static class GameStates
{
	// The game's screen; the screens outside the match read it.
	public static GAME_STATE currentGameState;

	public static void SetCurrent_State_TO(GAME_STATE state)
	{
		currentGameState = state;
	}
}
