// Each test builds the example's scene on an empty stage and plays it frame by frame.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class Match
{
	protected InGamecontroller game { get { return InGamecontroller.SharedInstance; } }
	protected GameManager manager { get { return GameManager.SharedInstance; } }

	protected Match()
	{
		PlayerLoop.Clear();
		PlayerPrefs.DeleteAll();
		Scenes.Match();
		gui.isBackKeyPressed = false;
		GameStates.SetCurrent_State_TO(GAME_STATE.INGAME);
		SwipeScrollableObjects2.currentSelectedOption = 0;
	}

	// Runs the first frame (every Start), then hands the match to the state.
	protected void Begin(INGAME_STATES state)
	{
		PlayerLoop.Frame();
		game.setCurrentInGameStateTo(state);
	}

	// A tap at design coordinates, origin top left.
	protected static void Click(float x, float y)
	{
		Input.Tap(x, Screen.height - y);
		PlayerLoop.Frame();
	}

	protected static void Back()
	{
		Input.PressEscape();
		PlayerLoop.Frame();
	}

	protected static bool Drew(string text)
	{
		return PlayerLoop.frameLog.Exists(line => line.Contains(text));
	}

	protected static MoveAround Player()
	{
		PlayerLoop.Clear();
		return Scenes.Player();
	}

	protected void PitchWithoutTutorials(bool isPlayerBatting)
	{
		Begin(INGAME_STATES.SHOW_PITCH);
		game.showBattingtutorial = game.showBowlingTutorial = game.showFunModeTutorial = false;
		game.isPlayerBatting = isPlayerBatting;
		PlayerLoop.Frames(11);
	}
}
