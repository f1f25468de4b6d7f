// One test for each thing the game does, through its own scripts in the example's scene.
using UnityEngine;
using Xunit;

/// <summary>
/// Each test starts from a fresh scene and cleared prefs set up by the Match constructor, so no
/// test depends on another; Click takes design coordinates with the origin top left, flips y
/// against the screen height, and runs one frame.
/// </summary>
public class JobTests : Match
{
	/// <summary>
	/// The rows show how the skip picks the next screen: weekly with batting-bowling goes to the
	/// batsman entering, batting-bowling alone goes to the toss, and neither goes to the target
	/// screen.
	/// </summary>
	[Theory]
	[InlineData(false, false, INGAME_STATES.TARGET_SCREEN)]
	[InlineData(false, true, INGAME_STATES.TOSS_SCREEN)]
	[InlineData(true, true, INGAME_STATES.BATSMAN_ENTERING_GROUND)]
	public void GroundViewSkipsToTheMatchKindsFirstScreen(bool isWeekly, bool isBattingBowling, INGAME_STATES next)
	{
		// No Begin here, so the first frame leaves the match on the whole-ground view, which is
		// the screen the tap at (100, 600) skips.
		PlayerLoop.Frame();
		Assert.Equal(INGAME_STATES.SHOW_ENTIRE_GROUND, game.currentInGameState);
		manager.isPlayingWeekly_Tournament = isWeekly;
		game.isBattingBowling = isBattingBowling;
		Click(100, 600);
		Assert.Equal(next, game.currentInGameState);
	}

	[Fact]
	public void WonTossStoresTheChoiceAndGoesToTheOpeners()
	{
		Begin(INGAME_STATES.TOSS_SCREEN);
		// Begin's frame runs before the state is set, so the toss animation still shows 30 frames
		// after TOSS_SCREEN and has given way to the result by frame 61.
		PlayerLoop.Frames(30);
		Assert.Equal(INGAME_STATES.TOSS_SCREEN, game.currentInGameState);
		PlayerLoop.Frames(31);
		Assert.Equal(INGAME_STATES.TOSS_RESULT, game.currentInGameState);
		game.playerWinToss = true;
		// Escape on the result screen must not leave it; the game draws a label saying the back
		// key is disabled instead.
		Back();
		Assert.True(Drew("label \"Back key is disabled\""));
		// From TossCount 0 the right arrow at (600, 400) wraps to 1, the bowl choice. The confirm
		// at (700, 560) then stores isPlayerBatting as 0 in the prefs and in the field.
		Click(600, 400);
		Click(700, 560);
		// The default of -1 tells a stored 0 apart from a key that was never written.
		Assert.Equal(0, PlayerPrefs.GetInt("isPlayerBatting", -1));
		Assert.False(game.isPlayerBatting);
		Assert.Equal(INGAME_STATES.START_BATSMAN_SELECT_SCREEN, game.currentInGameState);
		// Both the in-match state and the global GameStates move to the openers' selection.
		Assert.Equal(GAME_STATE.START_BATSMAN_SELECT_SCREEN, GameStates.currentGameState);
	}

	[Fact]
	public void LostTossShowsTheOpponentsChoiceAndMovesOn()
	{
		Begin(INGAME_STATES.TOSS_SCREEN);
		game.playerWinToss = false;
		game.opponentSelectToBat = true;
		// The tap at (100, 600) skips the toss animation; the lost toss needs no further tap.
		Click(100, 600);
		PlayerLoop.Frame();
		Assert.True(Drew("label \"YOU ARE BOWLING\""));
		// The opponent chose to bat, so the screen reads YOU ARE BOWLING. Within 90 frames of the
		// skip the game leaves the result for the openers' selection on its own.
		PlayerLoop.Frames(85);
		Assert.Equal(INGAME_STATES.TOSS_RESULT, game.currentInGameState);
		PlayerLoop.Frames(5);
		Assert.Equal(INGAME_STATES.START_BATSMAN_SELECT_SCREEN, game.currentInGameState);
	}

	[Fact]
	public void TargetScreenShowsRunsAndBallsOrTheChallenge()
	{
		Begin(INGAME_STATES.TARGET_SCREEN);
		game.TargetRuns = 50;
		game.TotalOversToPlay = 2;
		PlayerLoop.Frame();
		// 12 BALLS is TotalOversToPlay 2 times six balls.
		Assert.True(Drew("label \"50 RUNS          12 BALLS\""));
		// In a quick challenge the label comes from SC_one_Target at the option picked on the
		// challenge list, here index 2, instead of runs and balls.
		manager.isPlayingQuickChallenges = true;
		SwipeScrollableObjects2.currentSelectedOption = 2;
		PlayerLoop.Frame();
		Assert.True(Drew("label \"" + game.SC_one_Target[2] + "\""));
		Click(700, 560);
		Assert.Equal(INGAME_STATES.START_BATSMAN_SELECT_SCREEN, game.currentInGameState);
	}

	[Fact]
	public void BatsmanEnteringSkipsToTheBowlerSelect()
	{
		Begin(INGAME_STATES.BATSMAN_ENTERING_GROUND);
		// The crowd sound on the controller's object plays while the batsman walks in, and the
		// skip must stop it.
		AudioSource crowd = game.GetComponent<AudioSource>();
		Assert.True(crowd.isPlaying);
		Click(100, 600);
		// The skip hands over to the global bowler selection with the manager's selectBowler flag
		// set.
		Assert.Equal(GAME_STATE.BOWLER_SELECT_SCREEN, GameStates.currentGameState);
		Assert.True(manager.selectBowler);
		Assert.False(crowd.isPlaying);
	}

	[Fact]
	public void TapToPlayStartsTheBallAndSavesTheMatch()
	{
		// LiveScoreON is set before the scene's first frame reads the prefs, so the first Play tap
		// opens the live score instead of starting the ball.
		PlayerPrefs.SetInt("LiveScoreON", 1);
		Begin(INGAME_STATES.SHOW_PITCH);
		game.showBowlingTutorial = false;
		game.CurrentMatchRuns = 7;
		// The first Play tap keeps the pitch. The tap at (480, 320) after ten frames keeps it as
		// well, and only the next Play tap starts the ball.
		Click(870, 600);
		Assert.True(manager.isShow_Ipl_LiveScore);
		Assert.Equal(INGAME_STATES.SHOW_PITCH, game.currentInGameState);
		PlayerLoop.Frames(10);
		Click(480, 320);
		Assert.Equal(INGAME_STATES.SHOW_PITCH, game.currentInGameState);
		Click(870, 600);
		Assert.Equal(INGAME_STATES.SET_GAMEPLAY, game.currentInGameState);
		// Starting the ball saves the match; here the 7 runs go under CurrentMatchRunsSET.
		Assert.Equal(7, PlayerPrefs.GetInt("CurrentMatchRunsSET"));
		PlayerLoop.Frame();
		Assert.Equal(INGAME_STATES.SET_BALL_CURSOR, game.currentInGameState);
	}

	[Fact]
	public void FunModeInfoPanelStopsTimeUntilOk()
	{
		Begin(INGAME_STATES.SHOW_PITCH);
		// On the next frame the fun-mode info panel pauses the game with timeScale 0. Its OK at
		// (500, 460) restores 1 and clears the flag.
		manager.showstartfunmodeinfo = true;
		PlayerLoop.Frame();
		Assert.Equal(0, Time.timeScale);
		Click(500, 460);
		Assert.Equal(1, Time.timeScale);
		Assert.False(manager.showstartfunmodeinfo);
	}

	[Fact]
	public void TutorialShowsOnceAndPagesBackToThePitch()
	{
		Begin(INGAME_STATES.SHOW_PITCH);
		// The tutorial flag keeps its start value, so batting on the pitch opens the batting
		// tutorial and pauses time.
		game.isPlayerBatting = true;
		PlayerLoop.Frame();
		Assert.Equal(INGAME_STATES.TUTORIAL_BATTING, game.currentInGameState);
		Assert.Equal(0, Time.timeScale);
		// (780, 500) turns to the page drawing TEX_HELP_BATTING_1, and (840, 100) closes the
		// tutorial to the pitch with time restored.
		Click(780, 500);
		PlayerLoop.Frame();
		Assert.True(Drew("image TEX_HELP_BATTING_1 "));
		Click(840, 100);
		Assert.Equal(INGAME_STATES.SHOW_PITCH, game.currentInGameState);
		Assert.Equal(1, Time.timeScale);
		// The extra frame checks that the tutorial does not open again once closed.
		PlayerLoop.Frame();
		Assert.Equal(INGAME_STATES.SHOW_PITCH, game.currentInGameState);
	}

	[Fact]
	public void FunModeHelpPagesThroughToThePitch()
	{
		Begin(INGAME_STATES.POPUP_SHOWINFO_FUNMODE);
		PlayerLoop.Frame();
		Assert.True(Drew("image OBJ_HELP_SCREEN_1 (88, 70, 800, 500)"));
		// A next tap and then a back tap at (650, 500) leave battingScreenCount at 1. The five
		// next taps for pages 2 to 6 then run out the help and return to the pitch.
		Click(780, 500);
		Click(650, 500);
		Assert.Equal(1, manager.battingScreenCount);
		for (int page = 2; page <= 6; page++)
			Click(780, 500);
		Assert.Equal(INGAME_STATES.SHOW_PITCH, game.currentInGameState);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void QuickChallengeBannerSlidesInHoldsAndSlidesOut()
	{
		manager.isPlayingQuickChallenges = true;
		manager.LeagueSelectedNo = 2;
		SwipeScrollableObjects2.currentSelectedOption = 1;
		PitchWithoutTutorials(false);
		// With league 2 and option 1 the banner reads ObjectiveTexts_Second[1].
		Assert.True(Drew("label \"" + game.ObjectiveTexts_Second[1] + "\""));
		// The banner holds until reverse1 is set by frame 120; 100 frames later its offset is past
		// 360.
		PlayerLoop.Frames(120);
		Assert.True(game.reverse1);
		PlayerLoop.Frames(100);
		Assert.True(game.PlateOffset1 > 360);
		// The loop counts frames until reverse1 clears, capped at 300 so a banner that never
		// finishes fails the range check instead of hanging. It should take 150 to 200 frames and
		// end at offset 0.
		int frames = 0;
		while (game.reverse1 && frames++ < 300)
			PlayerLoop.Frame();
		Assert.InRange(frames, 150, 200);
		Assert.Equal(0, game.PlateOffset1);
	}

	[Fact]
	public void BowlingTakesCursorSpeedAndSpinTaps()
	{
		manager.isPlayingQuickChallenges = true;
		PitchWithoutTutorials(false);
		Click(870, 600);
		PlayerLoop.Frame();
		// After the Play tap and a frame, the tap at (470, 300) places the ball cursor exactly
		// there.
		Click(470, 300);
		Assert.Equal(new Vector2(470, 300).ToString(), BallIndicatorScript.SharedInstance.ballCursor.ToString());
		// The next two taps take the speed and the spin; (430, 580) gives spinDirection -1 and
		// starts the bowling.
		Click(100, 100);
		Click(430, 580);
		Assert.Equal(-1, BallIndicatorScript.SharedInstance.spinDirection);
		Assert.Equal(INGAME_STATES.START_BOWLING, game.currentInGameState);
		// The crowd music is stopped by hand so the following frame can show that the bowling
		// start plays it again.
		MySound.StopSound(SOUND_CLIP.INGAME_CROWD_MUSIC, game.transform);
		PlayerLoop.Frame();
		Assert.True(game.GetComponent<AudioSource>().isPlaying);
		Assert.False(game.isObjectiveAchieved);

		// When the player bats, the cursor and taps are not awaited: within three frames of
		// SET_BALL_CURSOR the bowling starts.
		game.isPlayerBatting = true;
		game.setCurrentInGameStateTo(INGAME_STATES.SET_BALL_CURSOR);
		PlayerLoop.Frames(3);
		Assert.Equal(INGAME_STATES.START_BOWLING, game.currentInGameState);
	}

	[Fact]
	public void RunButtonTogglesAndTheComputerRuns()
	{
		Begin(INGAME_STATES.READY_TO_PLAY);
		game.isPlayerBatting = true;
		game.takeRunDecision = true;
		// With a run decision pending, successive Play taps set CANCEL_RUN and then RUN.
		Click(870, 600);
		Assert.Equal(BATSMAN_STATES.CANCEL_RUN, BatsmanScript.SharedInstance.currentState);
		Click(870, 600);
		Assert.Equal(BATSMAN_STATES.RUN, BatsmanScript.SharedInstance.currentState);

		BatsmanScript.SharedInstance.setCurrentStateTo(BATSMAN_STATES.IDLE_STAND);
		game.isPlayerBatting = false;
		// The chained assignment sets all three flags true, so the non-player batsman runs on the
		// next frame with no tap.
		game.AIRunDecision = BatsmanScript.SharedInstance.insideCrease = BatsmanScript.SharedInstance.isBatsmanAtCreaseEndLine = true;
		PlayerLoop.Frame();
		Assert.Equal(BATSMAN_STATES.RUN, BatsmanScript.SharedInstance.currentState);
	}

	/// <summary>
	/// Skipping the cheer girls goes to the bowler's return without a wicket, or to the batsman
	/// leaving after one; their music stops either way.
	/// </summary>
	[Theory]
	[InlineData(false, INGAME_STATES.BOWLER_RETURN_BACK)]
	[InlineData(true, INGAME_STATES.BATSMAN_EXIT_GROUND)]
	public void AfterTheBallSkipsOnByTheWicket(bool isOut, INGAME_STATES next)
	{
		Begin(INGAME_STATES.SHOW_CHEER_GIRLS);
		BatsmanScript.SharedInstance.isBatsManOut = isOut;
		Click(100, 600);
		Assert.Equal(next, game.currentInGameState);
		Assert.False(CheerGirls.SharedInstance.GetComponent<AudioSource>().isPlaying);
		if (!isOut) {
			// Without a wicket, a second skip ends the bowler's return back on the pitch.
			Click(100, 600);
			Assert.Equal(INGAME_STATES.SHOW_PITCH, game.currentInGameState);
		}
	}

	[Fact]
	public void BatsmanOutGoesToTheNextBatsmanOrEndsTheInnings()
	{
		Begin(INGAME_STATES.BATSMAN_EXIT_GROUND);
		game.TotalOversToPlay = 2;
		// With 3 wickets down the skip calls the next batsman and resets the batsman to standing.
		game.WicketCount = 3;
		Click(100, 600);
		Assert.Equal(GAME_STATE.BATSMAN_SELECT_SCREEN, GameStates.currentGameState);
		Assert.Equal(BATSMAN_STATES.IDLE_STAND, BatsmanScript.SharedInstance.currentState);
		game.CurrentMatchRuns = 40;
		// At 10 wickets the innings ends instead, and the target becomes the 40 runs plus one, 41.
		game.WicketCount = 10;
		Click(100, 600);
		Assert.Equal(INGAME_STATES.INNINGS_END, game.currentInGameState);
		Assert.Equal(41, game.TargetRuns);
	}

	[Theory]
	[InlineData(true)]
	[InlineData(false)]
	public void FunModeGameOverShowsTheBestThenTriesAgainOrLeaves(bool tryAgain)
	{
		Begin(INGAME_STATES.SHOW_PITCH);
		manager.isFunMode = true;
		manager.Total_Runs = 100;
		game.CurrentMatchRuns = 30;
		game.no_FunBallsPlayed = 9;
		game.setCurrentInGameStateTo(INGAME_STATES.RESET_FUN_MODE);
		// RESET_FUN_MODE first shows the high-score image; the tap at (450, 500) brings up the
		// summary of 30 runs in 9 balls.
		PlayerLoop.Frame();
		Assert.True(Drew("image TEX_FUNGAME_HIGHSCORE "));
		Click(450, 500);
		PlayerLoop.Frame();
		Assert.True(Drew("label \" 30 RUNS IN 9 BALLS \""));
		// (360, 430) tries again and (600, 430) leaves to the main menu.
		Click(tryAgain ? 360 : 600, 430);
		// Either way the runs join the stored total, 100 + 30 = 130. Runs and balls both go back
		// to 0, so their sum is 0.
		Assert.Equal(130, PlayerPrefs.GetInt("Total_Runs"));
		Assert.Equal(0, game.CurrentMatchRuns + game.no_FunBallsPlayed);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(tryAgain ? INGAME_STATES.SET_FUN_MODE : INGAME_STATES.MATCH_END, game.currentInGameState);
		Assert.Equal(tryAgain, manager.isFunMode);
		Assert.Equal(tryAgain ? GAME_STATE.INGAME : GAME_STATE.MAIN_MENU, GameStates.currentGameState);
	}

	[Fact]
	public void UnlockedPowerUpIsUsedOnceFromItsButton()
	{
		// The power-up is unlocked before the scene reads the store, so its button draws at (900,
		// 96, 55, 55) and the tap at (920, 120) falls inside it.
		PlayerPrefs.SetInt("isUnLockVAMPIRE_BATSMAN", 1);
		PitchWithoutTutorials(true);
		Assert.True(Drew("image BTN_VAMPIRE_BATSMAN_NORMAL (900, 96, 55, 55)"));
		Click(920, 120);
		Assert.True(game.use_Power_VampireBatsMan);
		// Using the power-up consumes the unlock and empties the batting unlock list; the runner's
		// collider and character controller are switched off.
		Assert.False(Store.SharedInstance.isUnLock(STORE.VAMPIRE_BATSMAN));
		Assert.Empty(Store.SharedInstance.StoreBattingUnLockList);
		Assert.False(Runner.SharedInstance.GetComponent<Collider>().enabled);
		Assert.False(Runner.SharedInstance.GetComponent<CharacterController>().enabled);
	}

	[Fact]
	public void RequiredRunRateSlidesDownInAChaseAndUpOnPlay()
	{
		PlayerLoop.Frame();
		game.inningChange = true;
		game.TargetRuns = 30;
		game.CurrentMatchRuns = 12;
		game.TotalOversToPlay = 2;
		game.NoOfOversDone = 1;
		game.goodBallCnt = 2;
		game.isPlayerBatting = true;
		game.showBattingtutorial = false;
		game.setCurrentInGameStateTo(INGAME_STATES.SHOW_PITCH);
		PlayerLoop.Frames(30);
		// 30 - 12 = 18 runs needed. 2 overs are 12 balls, and 1 over plus 2 good balls is 8 done,
		// leaving 4. 18 runs over 4 balls is 18 / 4 × 6 = 27.00 an over.
		Assert.True(Drew("label \"18 RUNS FROM 4 BALLS\""));
		Assert.True(Drew("label \"REQUIRED RUN RATE 27.00\""));
		// After 30 frames the panel sits at offset 100; a Play tap then hides it within 30 frames.
		Assert.Equal(100, game.runRateOffset);
		Click(870, 600);
		PlayerLoop.Frames(30);
		Assert.False(game.showRunRate);
	}

	[Fact]
	public void MatchIsSavedOnQuitAndReadBackAtTheStart()
	{
		// DataPrefix Q puts the saved keys under Q, so quitting writes QTargetRunsSET.
		PlayerPrefs.SetString("DataPrefix", "Q");
		PlayerLoop.Frame();
		game.TargetRuns = 77;
		game.isPlayerBatting = true;
		Application.Quit();
		Assert.Equal(77, PlayerPrefs.GetInt("QTargetRunsSET"));

		// Building the scene again reads the saved match back on its first frame.
		PlayerLoop.Clear();
		Scenes.Match();
		PlayerLoop.Frame();
		Assert.Equal(77, game.TargetRuns);
		Assert.True(game.isPlayerBatting);

		// Under a guest login quitting saves nothing, so the stored target stays 77 although the
		// field is 5.
		PlayerPrefs.SetInt("isLoginAsGuest", 1);
		game.TargetRuns = 5;
		Application.Quit();
		Assert.Equal(77, PlayerPrefs.GetInt("QTargetRunsSET"));
	}

	[Fact]
	public void JoystickMovesTurnsAndStopsThePlayer()
	{
		MoveAround player = Player();
		PlayerLoop.Frame();
		Input.SetTouch(100, 100, TouchPhase.Began);
		PlayerLoop.Frame();
		// The touch begins at (100, 100) and moves to (140, 140). After ten frames the player is
		// at negative x and positive z, at speed × deltaTime a frame, facing 315.
		Input.SetTouch(140, 140, TouchPhase.Moved);
		PlayerLoop.Frames(10);
		Vector3 position = player.transform.position;
		Assert.True(position.x < -1 && position.z > 1);
		Assert.Equal(player.speed * 10 * Time.deltaTime, Mathf.Sqrt(position.x * position.x + position.z * position.z), 3);
		Assert.Equal(315, player.transform.localEulerAngles.y, 3);
		Assert.Equal("run", player.GetComponent<Animation>().lastPlayed);
		// Ending the touch returns the animation to idle within two frames and keeps the last
		// heading.
		Input.SetTouch(140, 140, TouchPhase.Ended);
		PlayerLoop.Frames(2);
		Assert.Equal("idle rifle", player.GetComponent<Animation>().lastPlayed);
		Assert.Equal(315, player.transform.localEulerAngles.y, 3);

		// The keyboard axis moves it along Z and heads it there, with the joystick idle.
		Input.SetAxis("Horizontal", 1);
		PlayerLoop.Frames(3);
		Assert.Equal(position.z + player.speed * 3 * Time.deltaTime, player.transform.position.z, 3);
		Assert.Equal(0, player.transform.localEulerAngles.y, 3);
	}
}
