// The rules that the jobs rest on, related cases grouped.
using System.Reflection;
using UnityEngine;
using Xunit;

public class RuleTests : Match
{
	[Fact]
	public void TossArrowsWrapBetweenBatAndBowl()
	{
		// Each tap of the left arrow at (360, 400) flips TossCount between 0 and 1. From 1 the
		// right arrow at (600, 400) gives 0, which is batting.
		Begin(INGAME_STATES.TOSS_RESULT);
		game.playerWinToss = true;
		Click(360, 400);
		Assert.Equal(1, game.TossCount);
		Click(360, 400);
		Assert.Equal(0, game.TossCount);
		Click(360, 400);
		Click(600, 400);
		Assert.Equal(0, game.TossCount);
		Assert.True(game.isBat);
	}

	[Fact]
	public void GameStatusEndsInningsAndMatchOnlyWhenDue()
	{
		PlayerLoop.Frame();
		game.TotalOversToPlay = 2;
		game.NoOfOversDone = 1;
		manager.OverChange = true;
		// With 1 of 2 overs done the check only clears OverChange and leaves the state as it is.
		game.CheckGameStatus();
		Assert.False(manager.OverChange);
		Assert.Equal(INGAME_STATES.SHOW_ENTIRE_GROUND, game.currentInGameState);

		// At 2 of 2 overs the first innings ends, inningChange is set with the player batting
		// next, and the overs count resets to 0.
		game.NoOfOversDone = 2;
		game.CurrentMatchRuns = 20;
		game.CheckGameStatus();
		Assert.Equal(GAME_STATE.INNINGS_END, GameStates.currentGameState);
		Assert.True(game.inningChange && game.isPlayerBatting);
		Assert.Equal(0, game.NoOfOversDone);

		// The first innings' 20 runs make the target 21, so 21 runs wins at once with no overs
		// done.
		game.CurrentMatchRuns = 21;
		game.CheckGameStatus();
		Assert.True(game.MatchEnd);
		Assert.Equal(GAME_STATE.GAME_WIN, GameStates.currentGameState);
		Assert.Equal(INGAME_STATES.MATCH_END, game.currentInGameState);

		// Once MatchEnd is set, a further check leaves the global state alone.
		GameStates.SetCurrent_State_TO(GAME_STATE.INGAME);
		game.CheckGameStatus();
		Assert.Equal(GAME_STATE.INGAME, GameStates.currentGameState);

		// With the player bowling in the chase, the overs run out with 20 runs, one short of 21,
		// and the player loses.
		game.MatchEnd = false;
		game.isPlayerBatting = false;
		game.NoOfOversDone = 2;
		game.CurrentMatchRuns = 20;
		game.CheckGameStatus();
		Assert.Equal(GAME_STATE.GAME_LOSE, GameStates.currentGameState);
	}

	[Fact]
	public void SixthGoodBallEndsTheOver()
	{
		PlayerLoop.Frame();
		// Five good balls keep the over. The sixth adds an over, clears the count and the
		// ball-type list, sets OverChange and saves 1 under NoOfOversDoneSET.
		game.goodBallCnt = 5;
		game.BallsTypeList.Add(1);
		game.SaveIngameMatchPrefs();
		Assert.Equal(0, game.NoOfOversDone);
		game.goodBallCnt = 6;
		game.SaveIngameMatchPrefs();
		Assert.Equal(1, game.NoOfOversDone);
		Assert.Equal(0, game.goodBallCnt);
		Assert.Empty(game.BallsTypeList);
		Assert.True(manager.OverChange);
		Assert.Equal(1, PlayerPrefs.GetInt("NoOfOversDoneSET"));
	}

	[Fact]
	public void EveryStoreIdLandsOnItsButtonPair()
	{
		foreach (STORE id in System.Enum.GetValues<STORE>()) {
			// Button images follow STORE order in pairs from 294: id 0 maps to 294 NORMAL and 295
			// ACTIVE, id 1 to 296 and 297, so each STORE value must keep its pair in place in
			// IMAGE_TYPE.
			Assert.Equal("BTN_" + id + "_NORMAL", ((IMAGE_TYPE)((int)id * 2 + 294)).ToString());
			Assert.Equal("BTN_" + id + "_ACTIVE", ((IMAGE_TYPE)((int)id * 2 + 295)).ToString());
		}
	}

	[Fact]
	public void JoystickHeadingWrapsAndTheDominantAxisWins()
	{
		MoveAround player = Player();
		// The private AngleFromVector is reached by reflection: x 1 gives 270, x -1 gives 90, y -1
		// gives 180 and y 1 gives 0.
		MethodInfo angle = typeof(MoveAround).GetMethod("AngleFromVector", BindingFlags.Instance | BindingFlags.NonPublic);
		Assert.Equal(270f, (float)angle.Invoke(player, new object[] { 1f, 0f }), 3);
		Assert.Equal(90f, (float)angle.Invoke(player, new object[] { -1f, 0f }), 3);
		Assert.Equal(180f, (float)angle.Invoke(player, new object[] { 0f, -1f }), 3);
		Assert.Equal(0f, (float)angle.Invoke(player, new object[] { 0f, 1f }), 3);

		// joyStickInput returns the component with the larger magnitude, sign kept: (0.3, -0.8)
		// gives -0.8 and (-0.9, 0.2) gives -0.9.
		MethodInfo move = typeof(MoveAround).GetMethod("joyStickInput", BindingFlags.Instance | BindingFlags.NonPublic);
		player.moveJoystick.position = new Vector2(0.3f, -0.8f);
		Assert.Equal(-0.8f, (float)move.Invoke(player, new object[] { player.moveJoystick }), 3);
		player.moveJoystick.position = new Vector2(-0.9f, 0.2f);
		Assert.Equal(-0.9f, (float)move.Invoke(player, new object[] { player.moveJoystick }), 3);
	}

	[Fact]
	public void WeeklyMatchesSaveUnderWAndFunModeUnprefixed()
	{
		// With the weekly flag saved, keys take the W prefix and the batting flag is not written.
		PlayerPrefs.SetInt("WisPlayingWeekly_TournamentSET", 1);
		PlayerPrefs.SetInt("isPlayingWeekly_Tournament", 1);
		PlayerLoop.Frame();
		game.CurrentMatchRuns = 15;
		game.SaveIngameMatchPrefs();
		Assert.Equal(15, PlayerPrefs.GetInt("WCurrentMatchRunsSET"));
		Assert.Equal(-1, PlayerPrefs.GetInt("WisPlayerBattingSET", -1));

		// With GroupNormal and fun mode saved, the prefix follows DataPrefix H. The runs are also
		// saved under FunMode, and the fun balls go under a key with no prefix.
		PlayerPrefs.SetInt("GroupNormal", 1);
		PlayerPrefs.SetInt("isFunModeSET", 1);
		PlayerPrefs.SetString("DataPrefix", "H");
		game.no_FunBallsPlayed = 4;
		game.SaveIngameMatchPrefs();
		Assert.Equal(15, PlayerPrefs.GetInt("HCurrentMatchRunsSET"));
		Assert.Equal(15, PlayerPrefs.GetInt("FunModeCurrentMatchRunsSET"));
		Assert.Equal(4, PlayerPrefs.GetInt("no_FunBallsPlayedSET"));
	}
}
