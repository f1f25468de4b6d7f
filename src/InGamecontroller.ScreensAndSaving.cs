/*
 * Handles the in-game screens that sit between play states, and saves the match to PlayerPrefs.
 * Each handler draws its own widgets through gui. When a button reports a press or the back key
 * flag is set, it moves on with setCurrentInGameStateTo or GameStates.SetCurrent_State_TO. The
 * back key flag and timeCounter are shared: several screens show a warning while the flag is up
 * and clear both once the counter passes 80. OnApplicationQuit calls SaveIngameMatchPrefs, then
 * GameManager's save, then PlayerPrefs.Save, for players not logged in as guest.
 */
using UnityEngine;

public partial class InGamecontroller : MonoBehaviour 
{
	// ******************* Here states of incoming screens are handled *******************
	public void resetFunMode()
	{
		// Time scale 0 freezes time-scaled play while this screen is up, and both buttons below
		// put it back to 1 before leaving.
		GameManager.SharedInstance.setTimeScale(0);
		Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
		// facebookpostflag picks between the score screen and the high-score screen, and only the
		// OK or No buttons of the latter set it back to false.
		if(!facebookpostflag)
		{	
			//background
			gui.DrawTexture(74f, 20f, 814, 525,IMAGE_TYPE.TEXT_HITPLAY_BG);
			gui.DrawTexture(144f, 225f, 670f, 72f,IMAGE_TYPE.TEX_HITPLAY_BACKSTRIP);

			// The test is <= 1, so 0 and 1 both take the singular wording, e.g. "0 RUN IN 1 BALL".
			gui.Label(92f, 100f, 806, 50," " + CurrentMatchRuns + (CurrentMatchRuns <= 1 ? " RUN IN " : " RUNS IN ")  + no_FunBallsPlayed + (no_FunBallsPlayed <= 1 ? " BALL " : " BALLS "),28,fumModeColor,TextAnchor.MiddleCenter);
			
			gui.Label(300f, 40f, 400, 300, "BEST SCORE", 60, GameManager.SharedInstance.myOrangeColor,TextAnchor.MiddleCenter);
			// The best score shown here comes from no_oldMatchRuns and no_oldFunBallPlayed, not
			// from the current round.
			gui.Label(250f, 225f, 250f, 80f, no_oldMatchRuns + (no_oldMatchRuns <= 1 ? " RUN " : " RUNS ") ,28,Color.white,TextAnchor.MiddleCenter);
			gui.Label(345f, 225f, 250f, 80f, "IN", 40, GameManager.SharedInstance.myOrangeColor,TextAnchor.MiddleCenter);
			gui.Label(440f, 225f, 250f, 80f, no_oldFunBallPlayed + (no_oldFunBallPlayed <= 1 ? " BALL " : " BALLS "),28,Color.white,TextAnchor.MiddleCenter);
			gui.Label(240f, 290f, 500f, 100f, "You Can Do Much Better",26,Color.white,TextAnchor.MiddleCenter);
			gui.Label(240f, 340f, 500f, 100f, "Try Again ?",26,Color.white,TextAnchor.MiddleCenter);
			//Check for back key press for press false
			if(gui.isBackKeyPressed)
			{
				// timeCounter counts the calls made while the flag is set. On the 81st call it
				// passes 80, and the flag and the counter are reset together, so the warning shows
				// 81 times per press.
				timeCounter ++;
				gui.Label(348f, 50f, 500, 200, "Back key is disabled", 24,GameManager.SharedInstance.myBlueColor);
			}
			if(timeCounter > 80) {
				gui.isBackKeyPressed = false;
				timeCounter = 0;
			}
			if(gui.Button(291f, 405f, 152f, 68f, IMAGE_TYPE.BTN_YES_NORMAL, IMAGE_TYPE.BTN_YES_ACTIVE))
			{
				GameManager.SharedInstance.setTimeScale(1);
				// Total_Runs is added to before CurrentMatchRuns is zeroed below. In the other
				// order the round's runs would be lost.
				GameManager.SharedInstance.Total_Runs = GameManager.SharedInstance.Total_Runs + CurrentMatchRuns;
				PlayerPrefs.SetInt("Total_Runs", GameManager.SharedInstance.Total_Runs);
				GameManager.SharedInstance.SetGameLevel();
				no_FunBallsPlayed = 0;
				CurrentMatchRuns = 0;
				PlayerPrefs.SetInt("FunModeCurrentMatchRunsSET",0);
				PlayerPrefs.SetInt("no_FunBallsPlayedSET",0);
				// The out flag's key depends on the mode: it takes the DataPrefix prefix for
				// GroupNormal 1 or the IPL prefix, and otherwise the W prefix, which
				// SaveIngameMatchPrefs uses for its weekly tournament case.
				if(PlayerPrefs.GetInt("GroupNormal") == 1 || (DataPrefix.Equals("IPL")))
				{
					PlayerPrefs.SetInt(DataPrefix+"isBatsManOutSET",0);
				}else
				{
					PlayerPrefs.SetInt("WisBatsManOutSET",0);
				}
				setCurrentInGameStateTo(INGAME_STATES.SET_FUN_MODE);
			}
			// No does the same total-runs update as Yes. It also clears fun mode and the in-game
			// flag, drops the save-data popup flag and returns to the main menu.
			if(gui.Button(535f, 405f, 151f, 68f, IMAGE_TYPE.BTN_NO_NORMAL, IMAGE_TYPE.BTN_NO_ACTIVE))
			{
				GameManager.SharedInstance.setTimeScale(1);
				GameManager.SharedInstance.Total_Runs = GameManager.SharedInstance.Total_Runs + CurrentMatchRuns;
				PlayerPrefs.SetInt("Total_Runs", GameManager.SharedInstance.Total_Runs);
				GameManager.SharedInstance.SetGameLevel();
				PlayerPrefs.SetInt(DataPrefix+"isShowGameSaveDataPopup",0);
				GameManager.SharedInstance.isFunMode = false;
				GameManager.SharedInstance.IngameFlag = false;
				no_FunBallsPlayed = 0;
				CurrentMatchRuns = 0;
				if(PlayerPrefs.GetInt("GroupNormal") == 1 || (DataPrefix.Equals("IPL")))
				{
				PlayerPrefs.SetInt(DataPrefix+"isBatsManOutSET",0);
				}else
				{
					PlayerPrefs.SetInt("WisBatsManOutSET",0);
				}
					// The global state goes to the main menu before the in-game state becomes
					// MATCH_END.
					GameStates.SetCurrent_State_TO(GAME_STATE.MAIN_MENU);
					setCurrentInGameStateTo(INGAME_STATES.MATCH_END);
			}
		}
		else
		{
			//background
			gui.DrawTexture(0, 0, 960, 640,IMAGE_TYPE.TEXT_HITPLAY_BG);
			gui.DrawTexture(0, 0, 960, 640,IMAGE_TYPE.TEX_FUNGAME_HIGHSCORE);
			gui.DrawTexture(265, 65, 425, 158,IMAGE_TYPE.TEX_FUNGAME_HIGHSCORE1);
			
			// Players not logged in through Facebook only get an OK button, while logged-in
			// players get the post prompt.
			if(PlayerPrefs.GetInt("isLoginAsFacebookUser") == 0)
			{
				//Check for back key press for press false
				if(gui.isBackKeyPressed) 
				{
					timeCounter ++;
					gui.Label(348f, 50f, 500, 200, "Back key is disabled", 24,GameManager.SharedInstance.myBlueColor);
				}
				if(timeCounter > 80)
				{
					gui.isBackKeyPressed = false;
					timeCounter = 0;
				}
				if(gui.Button(390, 480, 151, 68, IMAGE_TYPE.BTN_OK_NORMAL, IMAGE_TYPE.BTN_OK_ACTIVE))
				{
					facebookpostflag = false;
				}
			}
			else
			{
				//text
				gui.Label(334f, 475f, 600, 300, "Post your score on facebook? ", 24, Color.white);
				
				//facebook POST
				if(gui.Button(307, 480, 152, 68, IMAGE_TYPE.BTN_YES_NORMAL, IMAGE_TYPE.BTN_YES_ACTIVE))
				{

				}
				// Here only No clears the flag, so this screen stays until it is pressed.
				if(gui.Button(490, 480, 151, 68, IMAGE_TYPE.BTN_NO_NORMAL, IMAGE_TYPE.BTN_NO_ACTIVE))
				{
					facebookpostflag = false;
				}
			}
		}
	}
	/// <summary>
	/// Parameterless void signature, matching the state handler methods in this class.
	/// </summary>
	public delegate void CurrentState();
    /// <summary>
    /// Skip or back key during the ground entry stops GameManager's coroutines, marks bowler
    /// selection and switches to the bowler select screen.
    /// </summary>
    public void EnteringGroundState()
	{
		//IF GUI SKIP BUTTON CLICKED 
		if(gui.Button(73f, 563f, 150f, 68f, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE)
			|| gui.isBackKeyPressed)
		{			
			// Clearing the flag consumes the press. Otherwise the condition would stay true on the
			// next call and skip again.
			gui.isBackKeyPressed = false;
			GameManager.SharedInstance.stopAllCoroutine = true;
			GameManager.SharedInstance.StopAllCoroutines();
			GameManager.SharedInstance.selectBowler = true;
	
			// CAMERA ANIMTION, SOUND, SOUND & DATA
			GameStates.SetCurrent_State_TO(GAME_STATE.BOWLER_SELECT_SCREEN);
			MySound.StopSound(SOUND_CLIP.CROWD_MEDIUM,transform);
		}	
	}
	/// <summary>
	/// Skipping the exit sequence puts the batsman in the idle stand and asks for batsman
	/// selection, then may end the over or the match.
	/// </summary>
	private void ExitGround()
	{
		//IF GUI SKIP BUTTON CLICKED 
		if(gui.Button(73f, 563f, 150f, 68f, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE) 
			|| gui.isBackKeyPressed)
		{
			gui.isBackKeyPressed = false;
			BatsmanScript.SharedInstance.setCurrentStateTo(BATSMAN_STATES.IDLE_STAND);
			GameManager.SharedInstance.selectBatsman = true;
			GameManager.SharedInstance.stopAllCoroutine = true;
			GameManager.SharedInstance.StopAllCoroutines();
			
	
			// Weekly tournament and IPL play don't open the batsman select screen here.
			if(!GameManager.SharedInstance.isPlayingWeekly_Tournament && !GameManager.SharedInstance.isPlayingIPL)
			{
				GameStates.SetCurrent_State_TO(GAME_STATE.BATSMAN_SELECT_SCREEN);
			}
			// Game status is checked when the over changed, all overs are done, ten wickets are
			// down, or inningChange is set and runs reach the target. For example, with TargetRuns
			// 120 and CurrentMatchRuns 120 after an innings change, the check runs.
			if(GameManager.SharedInstance.OverChange || NoOfOversDone >= TotalOversToPlay || WicketCount >= 10 || (inningChange && (CurrentMatchRuns >= TargetRuns)))
			{
				if(inningChange && (CurrentMatchRuns >= TargetRuns))
				{
					// Reaching the target clears MatchEnd before CheckGameStatus runs.
					MatchEnd = false;
				}
				CheckGameStatus();
			}
		}
	}

	/// <summary>
	/// Skipping the cheer sequence stops this controller's coroutines, GameManager's coroutines and
	/// the cheer sound. It then handles the dismissal if the batsman is out, or the bowler's return
	/// otherwise.
	/// </summary>
	private void showCheerGirls()
	{
		//IF GUI SKIP BUTTON CLICKED 
		if(gui.Button(73f, 563f, 150f, 68f, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE)
			|| gui.isBackKeyPressed)
		{
			gui.isBackKeyPressed = false;
			stopCoroutine = true;
			StopAllCoroutines();
			
			MySound.StopSound(SOUND_CLIP.CHEER_GIRLS,CheerGirls.SharedInstance.transform);
			
			GameManager.SharedInstance.stopAllCoroutine = true;
			GameManager.SharedInstance.StopAllCoroutines();
			
			if(BatsmanScript.SharedInstance.isBatsManOut)
			{
				// Only an outStatus of exactly "Bowled out" leads to the disappointment state,
				// whose skip leads on to the exit. Any other dismissal exits the ground directly.
				SharedInstance.setCurrentInGameStateTo((BatsmanScript.SharedInstance.BatsmanObject.outStatus == "Bowled out")?INGAME_STATES.BATSMAN_DISSAPPOINT : INGAME_STATES.BATSMAN_EXIT_GROUND);
			}
			else
			{
				SharedInstance.setCurrentInGameStateTo(INGAME_STATES.BOWLER_RETURN_BACK);
			}
		}	
	}

	private void dissapointMent()
	{
		// This skip button is drawn at 116 by 53, smaller than the 150 by 68 one on the other
		// screens.
		if(gui.Button(73f, 563f, 116f, 53f, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE) 
			|| gui.isBackKeyPressed)
		{
			gui.isBackKeyPressed = false;
			Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
			setCurrentInGameStateTo(INGAME_STATES.BATSMAN_EXIT_GROUND);
		}	
	}
	private void bowlerSelectScreen()
	{
		// The bowler select state only clears the back key flag, so a press made here isn't
		// carried into later screens.
		gui.isBackKeyPressed = false;
	}
	
	private void batsmanSelectScreen()
	{
	}
	
	private void inningEnd()
	{
	}
	
	private void matchEnd()
	{
	}
	
	private void bowlingTutorial()
	{
		// helpCount selects what GameManager.help shows: 2 for bowling here, 1 for batting.
		GameManager.SharedInstance.helpCount = 2;
		GameManager.SharedInstance.help();
			
	}
	
	private void battingTutorial()
	{
		GameManager.SharedInstance.helpCount = 1;
		GameManager.SharedInstance.help();
	}
	private void PopupShowinfoFunMode()
	{
		// The page is centred on a 960 by 640 layout, with x being 480 minus half the texture
		// width, so an 800-wide page starts at 80. The page image is OBJ_HELP_SCREEN_1 offset by
		// battingScreenCount.
		float	x = 480f - (Images.getTexture(IMAGE_TYPE.OBJ_HELP_SCREEN_1 + GameManager.SharedInstance.battingScreenCount).width/2);
		float	y = 320f - (Images.getTexture(IMAGE_TYPE.OBJ_HELP_SCREEN_1 + GameManager.SharedInstance.battingScreenCount).height/2);
		float 	width = Images.getTexture(IMAGE_TYPE.OBJ_HELP_SCREEN_1 + GameManager.SharedInstance.battingScreenCount).width;
		float 	height = Images.getTexture(IMAGE_TYPE.OBJ_HELP_SCREEN_1 + GameManager.SharedInstance.battingScreenCount).height;
			
		gui.DrawTexture(x + 8f, y, width, height, IMAGE_TYPE.OBJ_HELP_SCREEN_1 + GameManager.SharedInstance.battingScreenCount);
		if(gui.Button(x + width - 295, y + height - 88, 125, 53, IMAGE_TYPE.BTN_BACK_HELP_NORMAL, IMAGE_TYPE.BTN_BACK_HELP_ACTIVE))
		{
			GameManager.SharedInstance.battingScreenCount--;
			// Back can't go below page 1, since any count of 1 or lower is pinned to 1.
			if(GameManager.SharedInstance.battingScreenCount <= 1) 
			{
				GameManager.SharedInstance.battingScreenCount = 1;
			}
		}
			
		if(gui.Button(x + width - 160, y + height - 88, 125, 53, IMAGE_TYPE.BTN_NEXT_NORMAL, IMAGE_TYPE.BTN_NEXT_ACTIVE))
		{
			GameManager.SharedInstance.battingScreenCount++;
			// A count of 6 ends the popup and resumes play at the pitch view, and the count is
			// left at 6.
			if(GameManager.SharedInstance.battingScreenCount >= 6) 
			{
				GameManager.SharedInstance.setTimeScale(1);
				setCurrentInGameStateTo(INGAME_STATES.SHOW_PITCH);
			}
		}
		
		// 480 + width/2 is the page's right edge, because x + width equals it. The 67-wide close
		// button sits just inside that edge.
		if(gui.Button(480 + width/2 - 67, y, 67, 69, IMAGE_TYPE.BTN_CLOSE_NORMAL, IMAGE_TYPE.BTN_CLOSE_ACTIVE))
		{
			GameManager.SharedInstance.setTimeScale(1);	
			setCurrentInGameStateTo(INGAME_STATES.SHOW_PITCH);
		}
	}

	/// <summary>
	/// Fun mode tutorial page whose OK button restores time scale 1 and moves to SHOW_PITCH. The
	/// back key is handled as on the result screen.
	/// </summary>
	public void funModeTutorial()
	{
		//Check for back key press for press false
		if(gui.isBackKeyPressed) 
		{
			timeCounter ++;
			gui.Label(348f, 50f, 500, 200, "Back key is disabled", 24,GameManager.SharedInstance.myBlueColor);
		}
		if(timeCounter > 80) {
			gui.isBackKeyPressed = false;
			timeCounter = 0;
		}
		
		//background
		gui.DrawTexture(74f, 48f, 814, 558,IMAGE_TYPE.TEXT_HITPLAY_BG);
		gui.DrawTexture(160f, 130f, 670, 386f, IMAGE_TYPE.TEX_GUIDE_10);
		
			if(gui.Button(399f, 486, 162, 79, IMAGE_TYPE.BTN_OK_NORMAL, IMAGE_TYPE.BTN_OK_ACTIVE)) 
			{
				GameManager.SharedInstance.setTimeScale(1);
				setCurrentInGameStateTo(INGAME_STATES.SHOW_PITCH);
			}
	}
	
	public void SaveIngameMatchPrefs()
	{
		// This local hides the class member of the same name, so the prefix chosen here doesn't
		// change the one resetFunMode reads.
		string DataPrefix = "";
		// setOverDetails runs only when all five of these objects exist.
		if((BowlerScript.SharedInstance != null) && (GameManager.SharedInstance != null) && (BatsmanScript.SharedInstance != null) && (Achievement.SharedInstance != null) && (BowlerScript.SharedInstance.BowlerObject != null))
		{		setOverDetails();		}
		// The W prefix is used only when all three weekly tournament prefs agree, and then batting
		// side and overs aren't written. Otherwise the stored DataPrefix string is used and those
		// keys are saved too.
		if((PlayerPrefs.GetInt("WisPlayingWeekly_TournamentSET") == 1) && (PlayerPrefs.GetInt("GroupNormal") == 0) && PlayerPrefs.GetInt("isPlayingWeekly_Tournament") == 1)
		{
			DataPrefix = "W";
		}else
		{
			DataPrefix = PlayerPrefs.GetString("DataPrefix");
			PlayerPrefs.SetInt(DataPrefix+"isPlayerBattingSET", (isPlayerBatting?1:0));
			PlayerPrefs.SetInt(DataPrefix+"TotalOversToPlay", TotalOversToPlay);
			PlayerPrefs.SetInt(DataPrefix + "TotalOversToPlaySET",TotalOversToPlay);
		}
		// Most values go under a plain key and a key ending in SET. Some SET copies are filled
		// below by reading back the plain keys just written.
		PlayerPrefs.SetInt(DataPrefix+"CurrentMatchRuns", CurrentMatchRuns);
		PlayerPrefs.SetInt(DataPrefix+"CurrentMatchRunsSET", CurrentMatchRuns);
		PlayerPrefs.SetInt(DataPrefix+"TargetRuns", TargetRuns);
		PlayerPrefs.SetInt(DataPrefix+"TargetRunsSET", TargetRuns);
		PlayerPrefs.SetInt(DataPrefix+"WicketCount", WicketCount);
		PlayerPrefs.SetInt(DataPrefix+"WicketCountSET", WicketCount);
		PlayerPrefs.SetInt(DataPrefix+"TotalWicketCountSET", WicketCount);
		PlayerPrefs.SetInt(DataPrefix+"TotalGameExtras", TotalGameExtras);
		PlayerPrefs.SetInt(DataPrefix+"NoOfOversDone",NoOfOversDone);
		PlayerPrefs.SetInt(DataPrefix+"goodBallCnt",goodBallCnt);
		PlayerPrefs.SetInt(DataPrefix+"NoOfBallsThrown",NoOfBallsThrown);
		PlayerPrefs.SetInt(DataPrefix+"inningChange",System.Convert.ToInt32(inningChange));
		PlayerPrefs.SetInt(DataPrefix+"OverExtras",OverExtras);
		PlayerPrefs.SetFloat(DataPrefix+"RunRate",RunRate);
		PlayerPrefs.SetInt(DataPrefix+"runsRequireToWin",runsRequireToWin);
		PlayerPrefs.SetInt(DataPrefix+"ballsRemaining",ballsRemaining);
		
		// Each list entry gets its own key: the prefix, the quoted text as written, then the
		// index. A list of 3 writes indexes 0, 1 and 2, and the count goes under a separate key.
		for(int i=0;i<BallsTypeList.Count;i++)
		{
			PlayerPrefs.SetInt(DataPrefix+"BallsTypeList.ToString()"+i, BallsTypeList[i]);
		}
		PlayerPrefs.SetInt(DataPrefix+"BallsTypeList.Count",BallsTypeList.Count);
		PlayerPrefs.SetInt(DataPrefix+"TotalGameExtrasSET",PlayerPrefs.GetInt(DataPrefix+"TotalGameExtras"));
		PlayerPrefs.SetInt(DataPrefix+"NoOfOversDoneSET",PlayerPrefs.GetInt(DataPrefix+"NoOfOversDone"));
		PlayerPrefs.SetInt(DataPrefix+"goodBallCntSET",PlayerPrefs.GetInt(DataPrefix+"goodBallCnt"));
		PlayerPrefs.SetInt(DataPrefix+"NoOfBallsThrownSET",PlayerPrefs.GetInt(DataPrefix+"NoOfBallsThrown"));
		PlayerPrefs.SetInt(DataPrefix+"OverExtrasSET",PlayerPrefs.GetInt(DataPrefix+"OverExtras"));
		PlayerPrefs.SetFloat(DataPrefix+"RunRateSET",PlayerPrefs.GetFloat(DataPrefix+"RunRate"));
		PlayerPrefs.SetInt(DataPrefix+"runsRequireToWin",PlayerPrefs.GetInt(DataPrefix+"runsRequireToWin"));
		
		PlayerPrefs.SetInt(DataPrefix+"isBattingOnlySET",(isBattingOnly?1:0));
		PlayerPrefs.SetInt(DataPrefix+"isBowlingOnlySET",(isBowlingOnly?1:0));
		PlayerPrefs.SetInt(DataPrefix+"isBattingBowlingSET",(isBattingBowling?1:0));
		// Fun mode counters are saved under unprefixed keys only with prefix H, isFunModeSET 1 and
		// GroupNormal 1. resetFunMode's Yes button zeroes two of these keys.
		if(DataPrefix.Equals("H") && PlayerPrefs.GetInt("isFunModeSET")==1 && PlayerPrefs.GetInt("GroupNormal")==1)		{		
			PlayerPrefs.SetInt("FunModeCurrentMatchRunsSET",CurrentMatchRuns);		
			PlayerPrefs.SetInt("no_FunBallsPlayedSET",no_FunBallsPlayed);		
			PlayerPrefs.SetInt("no_oldFunBallPlayedSET",no_oldFunBallPlayed);		
			PlayerPrefs.SetInt("no_oldMatchRunsSET",no_oldMatchRuns);		
		}
	}
	
	/// <summary>
	/// Unity calls this before the app quits. Players with isLoginAsGuest not 0 skip saving, and
	/// PlayerPrefs.Save comes last so both save methods' writes are flushed to disk.
	/// </summary>
	void OnApplicationQuit()
	{
		if(PlayerPrefs.GetInt("isLoginAsGuest")==0)
		{
			SaveIngameMatchPrefs();
			GameManager.SharedInstance.SaveInGameData();
			PlayerPrefs.Save();
		}
	}
}
