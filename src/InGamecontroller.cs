/*
 * Runs one cricket match screen: Start restores the score and mode from PlayerPrefs under a
 * prefix, then a chain of in-game states plays the match. setCurrentInGameStateTo stores the state
 * and a handler delegate, and does that state's entry work. OnGUI calls the handler on every GUI
 * pass, and handlers call setCurrentInGameStateTo to move on. Other scripts reach the controller
 * through SharedInstance, which Awake sets. CheckGameStatus and setOverDetails keep the overs, the
 * innings change and the match result. OnGUI also draws the required-run-rate panel and, on the
 * pitch view, the power-up buttons.
 */
using System.Collections.Generic;
using UnityEngine;

		
public partial class InGamecontroller : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake to the instance being woken, so it points at whichever InGamecontroller woke
	/// last.
	/// </summary>
	public static InGamecontroller SharedInstance;

	// The match: the prefix its prefs are saved under, its sides and its score.
	public string DataPrefix = "";
	public bool isBattingOnly;
	public bool isBowlingOnly;
	public bool isBattingBowling;
	public bool isPlayerBatting;
	public bool inningChange;
	public bool MatchEnd;
	/// <summary>
	/// In the chase this is the runs needed to win; CheckGameStatus sets it to the first innings'
	/// runs plus one.
	/// </summary>
	public int TargetRuns;
	public int TotalOversToPlay;
	public int CurrentMatchRuns;
	public int WicketCount;
	public int TotalGameExtras;
	public int NoOfOversDone;
	/// <summary>
	/// Good balls bowled in the current over, from 0 to 6; setOverDetails resets it to 0 at 6.
	/// </summary>
	public int goodBallCnt;
	/// <summary>
	/// Restored by Start and zeroed at the innings change; nothing else in this class changes it.
	/// </summary>
	public int NoOfBallsThrown;
	public int OverExtras;
	/// <summary>
	/// runsRequireToWin, ballsRemaining and RunRate are worked out together by
	/// CalculateRequiredRunRate.
	/// </summary>
	public int runsRequireToWin;
	public int ballsRemaining;
	public float RunRate;
	/// <summary>
	/// One entry per ball of the current over; it is cleared when an over ends and at the innings
	/// change, and restored by Start.
	/// </summary>
	public List<int> BallsTypeList = new List<int>();

	// Fun mode: this game's balls and the best score so far.
	public int no_FunBallsPlayed;
	/// <summary>
	/// The best fun-mode score; no_oldFunBallPlayed holds the balls played in that best game.
	/// </summary>
	public int no_oldMatchRuns;
	public int no_oldFunBallPlayed;
	public bool isStartPlayingFunMode;
	/// <summary>
	/// Set when a fun-mode game beats the best score.
	/// </summary>
	public bool facebookpostflag;
	public Color fumModeColor = new Color(1f, 0.8f, 0f);

	// The toss.
	public GameObject TossUmpireObject;
	public bool playerWinToss;
	public bool opponentSelectToBat;
	public bool isBat = true;
	/// <summary>
	/// The bat-or-bowl choice after a won toss: 0 is bat and 1 is bowl. It also picks the half of
	/// the bat/bowl sprite that is shown.
	/// </summary>
	public int TossCount;
	/// <summary>
	/// The Time.time at which TOSS_RESULT began, read by Update for the automatic move on after a
	/// lost toss.
	/// </summary>
	private float tossResultTime;

	// Tutorials show once a match.
	public bool showBattingtutorial = true;
	public bool showBowlingTutorial = true;
	public bool showFunModeTutorial = true;

	// Play: the ball's decisions, the run buttons and the power-ups.
	public bool takeRunDecision;
	public bool AIRunDecision;
	public bool readytoplayflag;
	/// <summary>
	/// Swaps the single run button between cancel run (false) and take run (true).
	/// </summary>
	public bool toggleRunButton;
	public bool showLaftButton;
	public bool showStrokeButton;
	/// <summary>
	/// True while a power-up can still be picked for this ball. Entering SHOW_PITCH sets it, and
	/// the first power-up button pressed clears it.
	/// </summary>
	public bool isSelectPowerUp;
	public bool use_Power_SpringBat;
	public bool use_Power_VampireBatsMan;
	public bool use_Power_BatMadUmpire;
	public bool use_Power_FireBall;
	public bool use_Power_SpeedBall;
	public bool use_Power_BallMadUmpire;
	/// <summary>
	/// While set, showPitch ignores a tap that would start bowling.
	/// </summary>
	public bool isInGameSettingON;
	public bool CoroutineCalled;
	public bool stopCoroutine;
	/// <summary>
	/// Counts showPitch calls since SHOW_PITCH was entered; taps to start play are read only after
	/// more than 10 of them.
	/// </summary>
	public int waittoTap;
	public int waitforsometime;
	/// <summary>
	/// Counts GUI calls while the back key flag is set on the toss or target screen; past 80 the
	/// flag and the counter are cleared.
	/// </summary>
	public int timeCounter;

	// The required run rate panel.
	public bool showRunRate;
	public bool moveDown;
	/// <summary>
	/// The slide position of the run rate panel, kept from 0 (hidden above the screen) to 100
	/// (fully shown).
	/// </summary>
	public float runRateOffset;

	// The quick challenge's target and objectives, one per option of the swipe list.
	public string[] SC_one_Target = { "SCORE 12 RUNS IN 6 BALLS", "HIT 2 SIXES IN 12 BALLS", "SCORE 24 RUNS IN 12 BALLS", "HIT 3 FOURS IN 12 BALLS", "SCORE 36 RUNS IN 18 BALLS" };
	public string[] ObjectiveTexts_First = { "Score 12 runs", "Hit 2 sixes", "Score 24 runs", "Hit 3 fours", "Score 36 runs" };
	public string[] ObjectiveTexts_Second = { "Score 12 runs, lose no wicket", "Hit 2 sixes in a row", "Score 24 runs, no dot ball", "Hit 3 fours in a row", "Score 36 runs, lose no wicket" };
	/// <summary>
	/// While true, showPitch draws the objective banner and moves it;
	/// moveBannerForQuickChallenge_move clears it once the banner has slid back out.
	/// </summary>
	public bool isObjectiveAchieved;
	public bool isObjectiveShown;
	public bool secondaryObj1;
	public bool secondaryObj2;
	/// <summary>
	/// How far the banner has slid in from the right edge. PlateMovement1 is the slide-in limit,
	/// equal to the banner's 367 width.
	/// </summary>
	public float PlateOffset1;
	public float PlateMovement1 = 367;
	/// <summary>
	/// reverse1 is false while the banner slides in and true while it waits and slides out.
	/// StartTime marks when the banner stopped sliding in.
	/// </summary>
	public bool reverse1;
	public float StartTime;

	public INGAME_STATES currentInGameState;
	/// <summary>
	/// The delegate OnGUI calls on every pass. Only setCurrentInGameStateTo and openPages assign
	/// it.
	/// </summary>
	private CurrentState currentStateHandler;

	void Awake()
	{
		SharedInstance = this;
	}

	/// <summary>
	/// Reads the match back under the keys and prefix that SaveIngameMatchPrefs writes, then opens
	/// it on the ground view.
	/// </summary>
	void Start()
	{
		// Only a weekly tournament played outside the normal group uses the fixed prefix "W". Only
		// the else branch reads the batting side and the over count from prefs.
		if ((PlayerPrefs.GetInt("WisPlayingWeekly_TournamentSET") == 1) && (PlayerPrefs.GetInt("GroupNormal") == 0) && PlayerPrefs.GetInt("isPlayingWeekly_Tournament") == 1) {
			DataPrefix = "W";
		} else {
			DataPrefix = PlayerPrefs.GetString("DataPrefix");
			isPlayerBatting = PlayerPrefs.GetInt(DataPrefix + "isPlayerBattingSET") == 1;
			TotalOversToPlay = PlayerPrefs.GetInt(DataPrefix + "TotalOversToPlaySET");
		}
		// PlayerPrefs.GetInt and GetFloat give 0 for keys never written, so a prefix with nothing
		// saved starts at zero runs, wickets and overs.
		CurrentMatchRuns = PlayerPrefs.GetInt(DataPrefix + "CurrentMatchRunsSET");
		TargetRuns = PlayerPrefs.GetInt(DataPrefix + "TargetRunsSET");
		WicketCount = PlayerPrefs.GetInt(DataPrefix + "WicketCountSET");
		TotalGameExtras = PlayerPrefs.GetInt(DataPrefix + "TotalGameExtrasSET");
		NoOfOversDone = PlayerPrefs.GetInt(DataPrefix + "NoOfOversDoneSET");
		goodBallCnt = PlayerPrefs.GetInt(DataPrefix + "goodBallCntSET");
		NoOfBallsThrown = PlayerPrefs.GetInt(DataPrefix + "NoOfBallsThrownSET");
		inningChange = PlayerPrefs.GetInt(DataPrefix + "inningChange") == 1;
		OverExtras = PlayerPrefs.GetInt(DataPrefix + "OverExtrasSET");
		RunRate = PlayerPrefs.GetFloat(DataPrefix + "RunRateSET");
		runsRequireToWin = PlayerPrefs.GetInt(DataPrefix + "runsRequireToWin");
		ballsRemaining = PlayerPrefs.GetInt(DataPrefix + "ballsRemaining");
		// The count is read again on every pass. Each ball is stored under the prefix plus the
		// literal text "BallsTypeList.ToString()" plus its index; for prefix "H", index 2 is read
		// from "HBallsTypeList.ToString()2".
		for (int i = 0; i < PlayerPrefs.GetInt(DataPrefix + "BallsTypeList.Count"); i++) {
			BallsTypeList.Add(PlayerPrefs.GetInt(DataPrefix + "BallsTypeList.ToString()" + i));
		}
		isBattingOnly = PlayerPrefs.GetInt(DataPrefix + "isBattingOnlySET") == 1;
		isBowlingOnly = PlayerPrefs.GetInt(DataPrefix + "isBowlingOnlySET") == 1;
		isBattingBowling = PlayerPrefs.GetInt(DataPrefix + "isBattingBowlingSET") == 1;
		// Fun mode on the "H" prefix in the normal group takes its runs and ball counts from
		// unprefixed keys, replacing the CurrentMatchRuns read above.
		if (DataPrefix.Equals("H") && PlayerPrefs.GetInt("isFunModeSET") == 1 && PlayerPrefs.GetInt("GroupNormal") == 1) {
			CurrentMatchRuns = PlayerPrefs.GetInt("FunModeCurrentMatchRunsSET");
			no_FunBallsPlayed = PlayerPrefs.GetInt("no_FunBallsPlayedSET");
			no_oldFunBallPlayed = PlayerPrefs.GetInt("no_oldFunBallPlayedSET");
			no_oldMatchRuns = PlayerPrefs.GetInt("no_oldMatchRunsSET");
		}
		// A batting-only or bowling-only match is a single chase of TargetRuns.
		if (isBattingOnly || isBowlingOnly) {
			inningChange = true;
		}
		setCurrentInGameStateTo(INGAME_STATES.SHOW_ENTIRE_GROUND);
	}

	void Update()
	{
		// A lost toss has no button: its result moves on by itself after 3 seconds of game time.
		if (currentInGameState == INGAME_STATES.TOSS_RESULT && !playerWinToss && Time.time - tossResultTime >= 3) {
			setCurrentInGameStateTo(INGAME_STATES.START_BATSMAN_SELECT_SCREEN);
		}
	}

	void OnGUI()
	{
		// The state's handler runs before the power-up buttons and the run rate panel, so those
		// are drawn over it.
		currentStateHandler();
		if (currentInGameState == INGAME_STATES.SHOW_PITCH && !GameManager.SharedInstance.isFunMode) {
			displayStorePowersBtn();
		}
		if (showRunRate) {
			// The panel slides down while moveDown is set, then back up, and hides at the top.
			runRateOffset = Mathf.Clamp(runRateOffset + (moveDown ? 5 : -5), 0, 100);
			if (!moveDown && runRateOffset <= 0) {
				showRunRate = false;
			}
			// The board is drawn at y = runRateOffset - 100, so it sits just above the screen at 0
			// and at the top of the screen at 100.
			gui.DrawTexture(330, runRateOffset - 100, 300, 100, IMAGE_TYPE.TEX_HUD_RUN_RATE_BOARD);
			gui.Label(330, runRateOffset - 90, 300, 40, runsRequireToWin + " RUNS FROM " + ballsRemaining + " BALLS", 22, Color.white, TextAnchor.MiddleCenter);
			gui.Label(330, runRateOffset - 50, 300, 40, "REQUIRED RUN RATE " + RunRate.ToString("0.00"), 22, GameManager.SharedInstance.myOrangeColor, TextAnchor.MiddleCenter);
		}
	}

	/// <summary>
	/// Records the state and its handler, which OnGUI runs every frame, and does what entering the
	/// state needs.
	/// </summary>
	public void setCurrentInGameStateTo(INGAME_STATES state)
	{
		currentInGameState = state;
		switch (state) {
		case INGAME_STATES.SHOW_ENTIRE_GROUND:
			currentStateHandler = showEntireGroundView;
			break;
		case INGAME_STATES.TOSS_SCREEN:
			currentStateHandler = TossScreen;
			TossCount = 0;
			// Random.Range with int bounds excludes the upper bound, so this is a 50/50 draw of 0
			// or 1.
			playerWinToss = Random.Range(0, 2) == 0;
			if (!playerWinToss) {
				// After a lost toss the opponent's random choice sets the player's side here.
				// After a won toss, TossResult sets it when the player continues.
				opponentSelectToBat = Random.Range(0, 2) == 0;
				isPlayerBatting = !opponentSelectToBat;
			}
			if (TossUmpireObject != null) {
				// TossScreen waits for this animation to stop before it moves on.
				TossUmpireObject.GetComponent<Animation>().Play("toss");
			}
			break;
		case INGAME_STATES.TOSS_RESULT:
			currentStateHandler = TossResult;
			tossResultTime = Time.time;
			break;
		case INGAME_STATES.TARGET_SCREEN:
			currentStateHandler = TargetScreeen;
			break;
		case INGAME_STATES.START_BATSMAN_SELECT_SCREEN:
			currentStateHandler = startBatsMenSelectScreen;
			GameStates.SetCurrent_State_TO(GAME_STATE.START_BATSMAN_SELECT_SCREEN);
			break;
		case INGAME_STATES.BATSMAN_ENTERING_GROUND:
			currentStateHandler = EnteringGroundState;
			MySound.playSound(SOUND_CLIP.CROWD_MEDIUM, transform, true);
			break;
		case INGAME_STATES.BOWLER_SELECT_SCREEN:
			currentStateHandler = bowlerSelectScreen;
			break;
		case INGAME_STATES.BATSMAN_SELECT_SCREEN:
			currentStateHandler = batsmanSelectScreen;
			break;
		case INGAME_STATES.SHOW_PITCH:
			currentStateHandler = showPitch;
			// The tap delay starts again for every ball.
			waittoTap = 0;
			// One power-up a ball.
			isSelectPowerUp = true;
			// The run rate panel shows only in the chase, which includes batting-only and
			// bowling-only matches.
			if (inningChange) {
				movedownRunRate();
			}
			break;
		case INGAME_STATES.TUTORIAL_BATTING:
			// Each tutorial state clears its flag first, so showPitch will not open it again in
			// this match.
			showBattingtutorial = false;
			openPages(battingTutorial);
			break;
		case INGAME_STATES.TUTORIAL_BOWLING:
			showBowlingTutorial = false;
			openPages(bowlingTutorial);
			break;
		case INGAME_STATES.TUTORIAL_FUNMODE:
			showFunModeTutorial = false;
			openPages(funModeTutorial);
			break;
		case INGAME_STATES.POPUP_SHOWINFO_FUNMODE:
			// The fun-mode info popup clears no flag and can open again.
			openPages(PopupShowinfoFunMode);
			break;
		case INGAME_STATES.SET_GAMEPLAY:
			currentStateHandler = setGamePlay;
			break;
		case INGAME_STATES.SET_BALL_CURSOR:
			currentStateHandler = setBallCursor;
			break;
		case INGAME_STATES.SET_BOWLING_SPEED:
			currentStateHandler = setBowlingSpeed;
			break;
		case INGAME_STATES.SET_SPIN_DIRECTION:
			currentStateHandler = setSpinDirection;
			break;
		case INGAME_STATES.START_BOWLING:
			currentStateHandler = startBowling;
			break;
		case INGAME_STATES.READY_TO_PLAY:
			currentStateHandler = readyToPlay;
			break;
		case INGAME_STATES.SHOW_CHEER_GIRLS:
			currentStateHandler = showCheerGirls;
			MySound.playSound(SOUND_CLIP.CHEER_GIRLS, CheerGirls.SharedInstance.transform, true);
			break;
		case INGAME_STATES.BOWLER_RETURN_BACK:
			currentStateHandler = bowlerReturnBack;
			break;
		case INGAME_STATES.BATSMAN_DISSAPPOINT:
			currentStateHandler = dissapointMent;
			break;
		case INGAME_STATES.BATSMAN_EXIT_GROUND:
			currentStateHandler = ExitGround;
			break;
		case INGAME_STATES.INNINGS_END:
			currentStateHandler = inningEnd;
			break;
		case INGAME_STATES.MATCH_END:
			currentStateHandler = matchEnd;
			break;
		case INGAME_STATES.SET_FUN_MODE:
			currentStateHandler = SetFunMode;
			break;
		case INGAME_STATES.RESET_FUN_MODE:
			currentStateHandler = resetFunMode;
			// A new best is recorded and its high-score screen shows first.
			if (CurrentMatchRuns > no_oldMatchRuns) {
				no_oldMatchRuns = CurrentMatchRuns;
				no_oldFunBallPlayed = no_FunBallsPlayed;
				facebookpostflag = true;
			}
			break;
		}
	}

	// Help pages start at their first page with game time stopped; closing them starts it again.
	private void openPages(CurrentState pages)
	{
		// The pages replace the state handler without changing currentInGameState.
		currentStateHandler = pages;
		GameManager.SharedInstance.battingScreenCount = 0;
		GameManager.SharedInstance.setTimeScale(0);
	}

	public void CalculateRequiredRunRate()
	{
		// Worked example: TargetRuns 50, 30 runs, 5 overs, 2 done and 3 good balls gives 20 needed
		// from 30 - (12 + 3) = 15 balls, so RunRate = 20 * 6 / 15 = 8.00. When no balls remain,
		// the float division gives infinity or NaN instead of throwing.
		runsRequireToWin = TargetRuns - CurrentMatchRuns;
		ballsRemaining = TotalOversToPlay * 6 - (NoOfOversDone * 6 + goodBallCnt);
		// Runs needed per over of what remains.
		RunRate = runsRequireToWin * 6f / ballsRemaining;
	}

	// The over's sixth good ball ends it.
	public void setOverDetails()
	{
		// Only good balls count toward the six, so extras lengthen an over. The caller must count
		// the ball in goodBallCnt before calling this.
		if (goodBallCnt == 6) {
			NoOfOversDone++;
			goodBallCnt = 0;
			OverExtras = 0;
			BallsTypeList.Clear();
			// CheckGameStatus clears this flag on its next call.
			GameManager.SharedInstance.OverChange = true;
		}
	}

	/// <summary>
	/// Ends the innings at the last over, the tenth wicket or, in the chase, the target; the first
	/// innings' end sets the chase, the chase's end the match's.
	/// </summary>
	public void CheckGameStatus()
	{
		// Once the result is set, later calls change nothing.
		if (MatchEnd) {
			return;
		}
		GameManager.SharedInstance.OverChange = false;
		// The target is checked only in the chase. Worked example: with 5 overs, the innings ends
		// when NoOfOversDone reaches 5; with TargetRuns 51, the chase also ends at 51 runs.
		// Batting-only and bowling-only matches start with inningChange set, so their first finish
		// ends the match.
		if (NoOfOversDone < TotalOversToPlay && WicketCount < 10 && !(inningChange && CurrentMatchRuns >= TargetRuns)) {
			return;
		}
		if (!inningChange) {
			inningChange = true;
			// Worked example: a first innings of 50 sets TargetRuns to 51.
			TargetRuns = CurrentMatchRuns + 1;
			isPlayerBatting = !isPlayerBatting;
			// The second innings starts from zero runs, wickets, extras and balls, and its over
			// starts empty.
			CurrentMatchRuns = WicketCount = TotalGameExtras = NoOfOversDone = goodBallCnt = NoOfBallsThrown = OverExtras = 0;
			BallsTypeList.Clear();
			GameStates.SetCurrent_State_TO(GAME_STATE.INNINGS_END);
			setCurrentInGameStateTo(INGAME_STATES.INNINGS_END);
		} else {
			MatchEnd = true;
			// The player's side wins with more runs; a tie is lost, as there is no tie screen.
			bool playerWins = isPlayerBatting ? CurrentMatchRuns >= TargetRuns : CurrentMatchRuns < TargetRuns - 1;
			// Worked example: with TargetRuns 51, a batting player wins at 51 or more. A bowling
			// player wins only if the opponent ends on 49 or fewer, and 50 counts as a loss.
			GameStates.SetCurrent_State_TO(playerWins ? GAME_STATE.GAME_WIN : GAME_STATE.GAME_LOSE);
			setCurrentInGameStateTo(INGAME_STATES.MATCH_END);
		}
	}
	
	private void displayStorePowersBtn() 
	{
		// The batting side sees its unlocked batting power-ups and the bowling side its bowling
		// ones.
		if (isPlayerBatting) {
			for (int i = 0, lgn = Store.SharedInstance.StoreBattingUnLockList.Count; i < lgn; i++) {
				// Each store id maps to a pair of image indices. The higher one is drawn as the
				// active face only while a power-up can still be picked.
				int x = ((int)Store.SharedInstance.StoreBattingUnLockList[i]) * 2;
				// Buttons are laid out right to left, 55 px apart: index 0 at x 900, index 1 at x
				// 845.
				if(gui.Button(895 - i * 55 + 5, 96, 55, 55, (IMAGE_TYPE)(x + 294), (IMAGE_TYPE)(!isSelectPowerUp ? x + 294 : x + 295))) {
					if(isSelectPowerUp) {
						isSelectPowerUp = false;
						enableStorePower((STORE) (int) Store.SharedInstance.StoreBattingUnLockList[i]);
						// The used power-up leaves the list. The length is read again so the loop
						// stays inside the shorter list.
						Store.SharedInstance.StoreBattingUnLockList.RemoveAt(i);
						lgn = Store.SharedInstance.StoreBattingUnLockList.Count;
						i = 0;
					}
				}
			}
		} else {
			for (int i = 0, lgn = Store.SharedInstance.StoreBowlingUnLockList.Count; i < lgn; i++) {
				int x = ((int)Store.SharedInstance.StoreBowlingUnLockList[i]) * 2;
				if(gui.Button(895 - i * 55 + 5, 96, 55, 55, (IMAGE_TYPE)(x + 294), (IMAGE_TYPE)(!isSelectPowerUp ? x + 294 : x + 295))) {
					if(isSelectPowerUp) {
						isSelectPowerUp = false;
						enableStorePower((STORE) (int) Store.SharedInstance.StoreBowlingUnLockList[i]);
						Store.SharedInstance.StoreBowlingUnLockList.RemoveAt(i);
						lgn = Store.SharedInstance.StoreBowlingUnLockList.Count;
						i = 0;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Each power-up's flag takes the unlock state read before Lock runs at the end, so the order
	/// of those two calls matters.
	/// </summary>
	private void enableStorePower(STORE storeId) {
		
		switch (storeId) {
		case STORE.SPRING_BAT:
			use_Power_SpringBat = Store.SharedInstance.isUnLock(storeId);
			break;
		
		case STORE.VAMPIRE_BATSMAN:
			use_Power_VampireBatsMan = Store.SharedInstance.isUnLock(storeId);
			
			// The vampire batsman turns off the runner's collider and character controller.
			Runner.SharedInstance.transform.GetComponent<Collider>().enabled = false;
			Runner.SharedInstance.transform.GetComponent<CharacterController>().enabled = false;
			break;
		
		case STORE.BAT_MAD_UMPIRE:
			use_Power_BatMadUmpire = Store.SharedInstance.isUnLock(storeId);
			break;
		
		case STORE.FIRE_BALL:
			use_Power_FireBall = Store.SharedInstance.isUnLock(storeId);
			break;
		
		case STORE.SPEED_BALL:
			use_Power_SpeedBall = Store.SharedInstance.isUnLock(storeId);
			break;
			
		case STORE.BALL_MAD_UMPIRE:
			use_Power_BallMadUmpire = Store.SharedInstance.isUnLock(storeId);
			break;
		}
		Store.SharedInstance.Lock(storeId);		
	}
	
	public void movedownRunRate()
	{
		showRunRate = true;
		moveDown = true;
		// The panel starts hidden and slides down from 0 with freshly worked-out figures.
		runRateOffset = 0;
		CalculateRequiredRunRate();
	}

	public void moveUpRunRate()
	{
		// OnGUI then slides the panel up and hides it once it reaches 0.
		moveDown = false;
	}	
	
	public void showEntireGroundView()
	{
		// Weekly tournament and IPL matches skip the toss and target screens and go straight to
		// the batsman walking in. Other matches with both sides batting and bowling go to the
		// toss, and the rest go to the target.
		if (gui.Button(73, 563, 150, 68, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE) || gui.isBackKeyPressed) {
			// The back key is cleared so the next state does not also act on it.
			gui.isBackKeyPressed = false;
			if (GameManager.SharedInstance.isPlayingWeekly_Tournament || GameManager.SharedInstance.isPlayingIPL) {
				InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.BATSMAN_ENTERING_GROUND);
			} else if (InGamecontroller.SharedInstance.isBattingBowling) {
				InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.TOSS_SCREEN);
			}
			else 
			{	
				InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.TARGET_SCREEN);
			}
		}
	}
	
	void TossScreen() {
		// The toss moves on when its animation stops or when skip or back is pressed. Without a
		// TossUmpireObject, only skip or back moves it on.
		if ((TossUmpireObject != null && !TossUmpireObject.GetComponent<Animation>().isPlaying) || (gui.Button(73, 563, 150, 68, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE) || gui.isBackKeyPressed)) {
			gui.isBackKeyPressed = false;
			setCurrentInGameStateTo(INGAME_STATES.TOSS_RESULT); 
		}
	} 

	void TossResult() {
		gui.DrawTexture(0, 0, 960, 640, IMAGE_TYPE.TEX_COMMON_BG);
		gui.DrawTexture(114, 121, 752, 413, IMAGE_TYPE.TEX_TOSS_SCREEN_BG);
		gui.DrawTexture(121, 29, 182, 62, IMAGE_TYPE.TEX_TOSS);
		GameManager.SharedInstance.DrawPowerStrip();
		// The 163x20 group shows one 20 px row of the 160 px country-name sprite. The team index
		// picks the row, so index 2 draws the sprite at y -40.
		gui.BeginGroup(144, 200, 163, 20, string.Empty);
		gui.DrawTexture(0, -20 * GameManager.SharedInstance.playerTeamIndex, 163, 160, IMAGE_TYPE.TEX_COUNTRY_NAME_CENTER_UPPERLEFT);
		gui.EndGroup();
		gui.BeginGroup(674, 200, 163, 20, string.Empty);
		gui.DrawTexture(0, -20 * GameManager.SharedInstance.opponentTeamIndex, 163, 160, IMAGE_TYPE.TEX_COUNTRY_NAME_CENTER_UPPERRIGHT);
		gui.EndGroup();
		if(playerWinToss) {
			gui.DrawTexture(381, 378, 221, 54, IMAGE_TYPE.TEX_TOUR_OVERSSHADOW);
			gui.BeginGroup(436, 395, 117, 20, string.Empty);
			// The bat/bowl sprite is two 117 px halves, and TossCount shifts the half that is
			// shown into the group.
			gui.DrawTexture(-117 * TossCount, 0, 234, 20, IMAGE_TYPE.TEX_BATBOWL_SPRITE);
			gui.EndGroup();
			gui.Label(348, 300, 500, 200, "       You won the toss", 24, GameManager.SharedInstance.myBlueColor);
			gui.Label(340, 335, 500, 200, "Select what you want to play", 24, GameManager.SharedInstance.myBlueColor);
			if (gui.Button(317, 361, 90, 90, IMAGE_TYPE.BTN_BLACK_LEFTARROW_NORMAL, IMAGE_TYPE.BTN_BLACK_LEFTARROW_ACTIVE)) {
				// Both arrows wrap within 0 and 1, so each press swaps between bat and bowl.
				TossCount -= 1;
				if(TossCount < 0){
					TossCount = 1;
				}
				isBat = TossCount == 0;
			}
			if (gui.Button(573, 361, 90, 90, IMAGE_TYPE.BTN_BLACK_RIGHTARROW_NORMAL, IMAGE_TYPE.BTN_BLACK_RIGHTARROW_ACTIVE)) {
				TossCount += 1;
				if(TossCount > 1){
					TossCount = 0;
				}
				isBat = TossCount == 0;
			}
			if (gui.Button(670, 530, 211, 68, IMAGE_TYPE.BTN_CONTINUE_NORMAL, IMAGE_TYPE.BTN_CONTINUE_ACTIVE)) {
				isBat = TossCount == 0;
				if(isBat) {
					// The choice is saved under the prefix plus "isPlayerBatting", then read back
					// into isPlayerBatting.
					PlayerPrefs.SetInt(DataPrefix + "isPlayerBatting", 1);
					isPlayerBatting = PlayerPrefs.GetInt(DataPrefix + "isPlayerBatting") != 0;
				}
				else {
					PlayerPrefs.SetInt(DataPrefix + "isPlayerBatting", 0);
					isPlayerBatting = PlayerPrefs.GetInt(DataPrefix + "isPlayerBatting") != 0;
				}
				setCurrentInGameStateTo(INGAME_STATES.START_BATSMAN_SELECT_SCREEN);
			}
			// The back key does nothing here except show this notice, for about 80 GUI calls.
			if (gui.isBackKeyPressed) {
				timeCounter += 1;
				gui.Label(348, 50, 500, 200, "Back key is disabled", 24, GameManager.SharedInstance.myBlueColor);
			}
			if (timeCounter > 80) {
				gui.isBackKeyPressed = false;
				timeCounter = 0;
			}
		} else {
			// A lost toss shows no button; Update moves on after 3 seconds.
			gui.Label(365, 235, 300, 200, "You lost the toss ", 25, GameManager.SharedInstance.myBlueColor, TextAnchor.MiddleCenter);
			if(opponentSelectToBat) {
				gui.Label(365, 270, 300, 200, "YOU ARE BOWLING", 34, GameManager.SharedInstance.myOrangeColor, TextAnchor.MiddleCenter);
				gui.Label(365, 285, 300, 300, "Opponent selected Batting", 23, GameManager.SharedInstance.myGrayColor, TextAnchor.MiddleCenter);
			}
			else {
				gui.Label(365, 270, 300, 200, "YOU ARE BATTING", 34, GameManager.SharedInstance.myOrangeColor, TextAnchor.MiddleCenter);
				gui.Label(365, 285, 300, 300, "Opponent selected Bowling", 23, GameManager.SharedInstance.myGrayColor, TextAnchor.MiddleCenter);
			}
		}
	} 

	void TargetScreeen() {
		gui.DrawTexture(0, 0, 960, 640, IMAGE_TYPE.TEX_COMMON_BG);
		gui.DrawTexture(187, 118, 599, 349, IMAGE_TYPE.TEX_TARGET_SCREEN_BG);
		GameManager.SharedInstance.DrawPowerStrip();
		if (gui.isBackKeyPressed) {
			timeCounter += 1;
			gui.Label(348, 50, 500, 200, "Back key is disabled", 24, GameManager.SharedInstance.myBlueColor);
		}
		if (timeCounter > 80) {
			gui.isBackKeyPressed = false;
			timeCounter = 0;
		}
		if (GameManager.SharedInstance.isPlayingQuickChallenges) {
			// Quick challenges show the target of the option picked in the swipe list; the index
			// must lie within the five entries.
			gui.Label(280, 240, 450, 200, SC_one_Target[SwipeScrollableObjects2.currentSelectedOption], 28, Color.white, TextAnchor.MiddleCenter);
		}else{
			gui.Label(265, 195, 450, 200, "SCORE", 34, Color.white, TextAnchor.MiddleCenter);
			gui.Label(280, 250, 450, 200, "from", 24, Color.white, TextAnchor.MiddleCenter);
			// The ball count is the overs times six, so 5 overs shows "30 BALLS".
			gui.Label(283, 153, 450, 400, TargetRuns + " RUNS          " + (TotalOversToPlay * 6) + " BALLS", 32, GameManager.SharedInstance.myOrangeColor, TextAnchor.MiddleCenter);
		}
		if (gui.Button(670, 530, 211, 68, IMAGE_TYPE.BTN_CONTINUE_NORMAL, IMAGE_TYPE.BTN_CONTINUE_ACTIVE)) {
			// Coroutines on this behaviour are stopped before the batsman selection begins.
			stopCoroutine = true;
			StopAllCoroutines();
			setCurrentInGameStateTo(INGAME_STATES.START_BATSMAN_SELECT_SCREEN);
		}
	} 

	void startBatsMenSelectScreen() { 
		// This handler draws nothing and only clears the back key while other scripts run the
		// selection.
		gui.isBackKeyPressed = false;
	} 
	
	void bowlerReturnBack() { 
		if (gui.Button(73, 563, 116, 53, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE) || gui.isBackKeyPressed) {
			gui.isBackKeyPressed = false;
			// Skip or back clears the effect, stops this behaviour's coroutines and returns to the
			// pitch for the next ball.
			Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
			stopCoroutine = true;
			StopAllCoroutines();
			setCurrentInGameStateTo(INGAME_STATES.SHOW_PITCH);
		}
	} 

	public void showPitch() { 
		// The live score setting is read again on every call.
		if (PlayerPrefs.GetInt("LiveScoreON") == 1) {
			GameManager.SharedInstance.isShow_Ipl_LiveScore = true;
		} else {
			GameManager.SharedInstance.isShow_Ipl_LiveScore = false;
		}
		Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
		
			// Nothing here runs while the camera animation plays or when the camera has no
			// Animation.
			if (Camera.main.GetComponent<Animation>() != null && !Camera.main.GetComponent<Animation>().isPlaying) {
            
            // The popups come first, in this order: the fun-mode info, then the fun-mode tutorial,
            // then the bowling tutorial, then the batting tutorial. Play taps are read only when
            // none of them applies.
            if (GameManager.SharedInstance.showstartfunmodeinfo) {
                // Game time stays stopped until the popup is closed by its close button, OK or
                // back.
                GameManager.SharedInstance.setTimeScale(0);
                gui.DrawTexture(115, 76, 750, 483, IMAGE_TYPE.TEXT_HITPLAY_BG);
                gui.DrawTexture(212, 93, 563, 345, IMAGE_TYPE.TEXT_HITPLAY);
                gui.DrawTexture(865, 76, 60, 71, IMAGE_TYPE.TEX_BLACKBG_CLOSE);
			if (gui.Button(873, 90, 38, 37, IMAGE_TYPE.BTN_NORMAL_HITPLAY_CLOSE_SYMBOL, IMAGE_TYPE.BTN_ACTIVE_HITPLAY_CLOSE_SYMBOL) || gui.Button(422, 425, 162, 79, IMAGE_TYPE.BTN_OK_NORMAL, IMAGE_TYPE.BTN_OK_ACTIVE) || gui.isBackKeyPressed) {
                    gui.isBackKeyPressed = false;
                    GameManager.SharedInstance.setTimeScale(1);
                    GameManager.SharedInstance.showstartfunmodeinfo = false;
                }
            } else if (GameManager.SharedInstance.isFunMode && showFunModeTutorial
			           && !GameManager.SharedInstance.isPlayingWeekly_Tournament && !GameManager.SharedInstance.isPlayingIPL) {
                if (showFunModeTutorial) {
                    setCurrentInGameStateTo(INGAME_STATES.TUTORIAL_FUNMODE);
                }
            } else if (!GameManager.SharedInstance.isFunMode && showBowlingTutorial && !isPlayerBatting
			           && !GameManager.SharedInstance.isPlayingWeekly_Tournament && !GameManager.SharedInstance.isPlayingIPL) {
                setCurrentInGameStateTo(INGAME_STATES.TUTORIAL_BOWLING);
            } else if (!GameManager.SharedInstance.isFunMode && showBattingtutorial && isPlayerBatting
			           && !GameManager.SharedInstance.isPlayingWeekly_Tournament && !GameManager.SharedInstance.isPlayingIPL) {
                setCurrentInGameStateTo(INGAME_STATES.TUTORIAL_BATTING);
            } else {
				waittoTap++;
				if (waittoTap > 10) {
				bool tapHandled = false;
				// A bowling player's tap is read only when it lands outside the listed HUD areas
				// and no setting, coroutine or camera move is running. Any tap that passes sets
				// tapHandled, so the second check below does not run for it.
				if (!GameManager.SharedInstance.isFunMode && !isPlayerBatting && !gui.Contains(700, 581, 250, 52)) {
					// In the editor a tap counts on mouse down; on a device it counts on mouse up.
					if (((Application.isEditor) ? Input.GetMouseButtonDown(0) : Input.GetMouseButtonUp (0)) && GameManager.SharedInstance.moveOut == -1 && !gui.Contains(0, 20, 100, 100)
						&& !gui.Contains(768, 403, 110, 130) && !gui.Contains(785, 550, 350, 100) && !gui.Contains(0, 0, 150, 150) && 
						!gui.Contains(893, 533, 150, 150) && !gui.Contains(10, 228, 83, 66) && !gui.Contains(135, 575, 100, 100) && 
						!gui.Contains(0, 575, 130, 100) && !gui.Contains(621, 532, 258, 69) && !gui.Contains(26, 20, 41, 41) && 
						!gui.Contains(122, 27, 26, 31) && !Camera.main.GetComponent<Animation>().isPlaying && !isInGameSettingON && !CoroutineCalled) {
						if (gui.Contains(781, 560, 179, 80)) {
							setCurrentInGameStateTo(INGAME_STATES.SET_GAMEPLAY);
							moveUpRunRate();
							GameManager.SharedInstance.SaveInGameData();
							SaveIngameMatchPrefs();
							GameManager.SharedInstance.isShow_Ipl_LiveScore = false;
						}
						tapHandled = true;
					}
				} 
				// This path also starts a batting player's ball. It shows the left button, and
				// shows the stroke button only in joystick mode.
				if (!tapHandled && !GameManager.SharedInstance.isFunMode && gui.Contains(781, 560, 179, 80)) {
					if (((Application.isEditor) ? Input.GetMouseButtonDown(0) : Input.GetMouseButtonUp (0)) 
					    && GameManager.SharedInstance.moveOut == -1 
					    && !Camera.main.GetComponent<Animation>().isPlaying && !CoroutineCalled) {
						setCurrentInGameStateTo(INGAME_STATES.SET_GAMEPLAY);
						moveUpRunRate();
						waitforsometime = 0;
						showLaftButton = true;
						if(GameManager.SharedInstance.isJoyStickMode){
							showStrokeButton = true;
						}else{
							showStrokeButton = false;
						}
						// The game data and the match prefs are saved before each ball, so Start
						// can restore the match at this point.
						GameManager.SharedInstance.SaveInGameData();
						SaveIngameMatchPrefs();
						GameManager.SharedInstance.isShow_Ipl_LiveScore = false;
					}
				}
			}
			if (!Camera.main.GetComponent<Animation>().isPlaying) {
				// The tap-to-play image is hidden only when a fun-mode tournament game has
				// started.
				if (!isStartPlayingFunMode || !GameManager.SharedInstance.isFunMode || !GameManager.SharedInstance.isPlayingTournament) {
					gui.DrawTexture(781, 560, 179, 80, IMAGE_TYPE.TEX_TAP_TO_PLAY);
					// The quick challenge objective banner appears once, the first time the pitch
					// is ready.
					if (GameManager.SharedInstance.isPlayingQuickChallenges && !isObjectiveShown) {
						isObjectiveAchieved = true;
						isObjectiveShown = true;
					}
				}
				// In fun mode, a press anywhere outside the listed areas starts play and saves. It
				// sets isStartPlayingFunMode, which hides the tap-to-play image in a tournament.
				if (GameManager.SharedInstance.isFunMode && Input.GetMouseButtonDown(0) && !gui.Contains(200, 307, 110, 57) && !gui.Contains(200, 228, 83, 66) && !gui.Contains(0, 0, 150, 150)
				    && !gui.Contains(893, 533, 150, 150) && !gui.Contains(10, 228, 83, 66) && !gui.Contains(496, 155, 317, 57) && !Camera.main.GetComponent<Animation>().isPlaying) {
					isStartPlayingFunMode = true;
					GameManager.SharedInstance.SaveInGameData();
					SaveIngameMatchPrefs();
					GameManager.SharedInstance.isShow_Ipl_LiveScore = false;
				}
			}
            MySound.playSound(SOUND_CLIP.INGAME_CROWD_MUSIC, transform, true);
			}
        }
        if (isObjectiveAchieved) {
            // The banner is drawn at x = 960 - PlateOffset1, so it sits off screen at 0 and fully
            // in view from 367 on.
            gui.BeginGroup(960 - PlateOffset1, 185, 367, 84, string.Empty);
            gui.DrawTexture(0, 0, 367, 84, IMAGE_TYPE.TEX_HUD_QUICKCHALLENGE_OBJECTIVE_BANNER);
            // League 1 shows the first set of objective texts and league 2 the second; any other
            // value shows the banner with no text.
            switch (GameManager.SharedInstance.LeagueSelectedNo) {
                case 1:
                    gui.Label(0, -75, 346, 231, ObjectiveTexts_First[SwipeScrollableObjects2.currentSelectedOption], 19, Color.white, TextAnchor.MiddleCenter);
                    break;
                case 2:
                    gui.Label(0, -75, 346, 231, ObjectiveTexts_Second[SwipeScrollableObjects2.currentSelectedOption], 19, Color.white, TextAnchor.MiddleCenter);
                    break;
            }
            if (secondaryObj1) {
                gui.DrawTexture(25, 8, 343, 30, IMAGE_TYPE.TEX_ACHIEVED);
            }		
            if (secondaryObj2) {
                gui.DrawTexture(25, 43, 343, 30, IMAGE_TYPE.TEX_ACHIEVED1);
            }
            gui.EndGroup();
            moveBannerForQuickChallenge_move(); 
        }}

	public void moveBannerForQuickChallenge_move()
	{
		// Worked example: at 3 per call, the banner goes from 0 to 369 in 123 calls, and the next
		// call marks StartTime. Five seconds later it slides back at 3 per call to -3. The call
		// after that hides it and resets it for the next showing.
		if ((PlateOffset1 <= PlateMovement1) && (!reverse1))
		{
			PlateOffset1 += 3;
		}
		else if(!reverse1)
		{
			reverse1 = true;
			StartTime = Time.time;
		}
		if((reverse1)&& ((PlateOffset1 >= 0)&&(Time.time - StartTime >= 5)))
		{
			PlateOffset1 -= 3;
		}
		else if((reverse1) && ((PlateOffset1 <= 0) && (isObjectiveAchieved)))
		{
			isObjectiveAchieved = false;
			reverse1 = false;
			PlateOffset1 = 0;
		}
	}
	
	public void readyToPlay() {
		// Other code can read this flag to see that the ball has reached the run decision.
		readytoplayflag = true;
		// A batting player gets a run button only while deciding, before the keeper has the ball,
		// with at most 3 runs run and no vampire batsman. The button stays hidden while the
		// batsman's slow motion plays.
		if (!GameManager.SharedInstance.isFunMode && takeRunDecision && isPlayerBatting && 
		    !BallScript.SharedInstance.isBallAtWicketKeeper && BatsmanScript.SharedInstance.RunningRuns <= 3 && !use_Power_VampireBatsMan) {
			showLaftButton = false;
			showStrokeButton = false;
			GameManager.SharedInstance.isShowPowerTip = false;
			if (!Batsman_Slow_Animation.is_BatsmanSlow_Animation_Playing) {
				if (GameManager.SharedInstance.isButtonMode) {
					
					// One button at the tap-to-play spot swaps between cancel run and take run.
					// Button mode and the other control modes draw the same toggle.
					if (!toggleRunButton && gui.Button(781, 560, 179, 80, IMAGE_TYPE.BTN_CANCEL_RUN_NORMAL, IMAGE_TYPE.BTN_CANCEL_ACTIVE)) {
						BatsmanScript.SharedInstance.setCurrentStateTo(BATSMAN_STATES.CANCEL_RUN);								
						toggleRunButton = true;
					}				
					if (toggleRunButton && gui.Button(781, 560, 179, 80, IMAGE_TYPE.BTN_TAKE_RUN_NORMAL, IMAGE_TYPE.BTN_TAKE_RUN_ACTIVE)) {
						BatsmanScript.SharedInstance.setCurrentStateTo(BATSMAN_STATES.RUN);	
						toggleRunButton = false;
					}
					
				} else {
					if (!toggleRunButton && gui.Button(781, 560, 179, 80, IMAGE_TYPE.BTN_CANCEL_RUN_NORMAL, IMAGE_TYPE.BTN_CANCEL_ACTIVE)) {
						BatsmanScript.SharedInstance.setCurrentStateTo(BATSMAN_STATES.CANCEL_RUN);	
						toggleRunButton = true;
					}				
					if (toggleRunButton && gui.Button(781, 560, 179, 80, IMAGE_TYPE.BTN_TAKE_RUN_NORMAL, IMAGE_TYPE.BTN_TAKE_RUN_ACTIVE)) {
						BatsmanScript.SharedInstance.setCurrentStateTo(BATSMAN_STATES.RUN);	
						toggleRunButton = false;
					}
				}
			}
		} else if (AIRunDecision && !isPlayerBatting && BatsmanScript.SharedInstance.insideCrease && 
		           BatsmanScript.SharedInstance.isBatsmanAtCreaseEndLine && !BallScript.SharedInstance.isBallInFielderHand) {
			BatsmanScript.SharedInstance.setCurrentStateTo(BATSMAN_STATES.RUN);	
		}
	}
		
	public void setGamePlay() {
		// SET_GAMEPLAY lasts one call and goes straight on to aiming the ball. In fun mode it also
		// saves the match and clears effects.
		setCurrentInGameStateTo(INGAME_STATES.SET_BALL_CURSOR);
        if (GameManager.SharedInstance.isFunMode) {
            SaveIngameMatchPrefs();
            Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
        } 
	}
	
	public void setBallCursor() {
		// The three aiming states each hand every call to the ball indicator.
		BallIndicatorScript.SharedInstance.setBallCursor();
	}
	
	public void setBowlingSpeed() {
		BallIndicatorScript.SharedInstance.setBowlingSpeed();
	}
	
	public void setSpinDirection() {
		BallIndicatorScript.SharedInstance.SetSpinDirection();
	}
	
	public void startBowling() {
		MySound.playSound(SOUND_CLIP.INGAME_CROWD_MUSIC, transform, true);
		// In quick challenges, bowling hides the objective banner.
		if (GameManager.SharedInstance.isPlayingQuickChallenges) {
			isObjectiveAchieved = false;
		}
	}
	
	/// <summary>
	/// SET_FUN_MODE's handler draws nothing and moves to no other state.
	/// </summary>
	public void SetFunMode()
	{
	}

}
