using UnityEngine;

		
public partial class InGamecontroller : MonoBehaviour {
	
	private void displayStorePowersBtn() 
	{
		if (isPlayerBatting) {
			for (int i = 0, lgn = Store.SharedInstance.StoreBattingUnLockList.Count; i < lgn; i++) {
				// Each store id maps to a pair of images: id * 2 + 294 is the normal image and +
				// 295 is the highlighted one, so ids must stay consecutive with their image pairs.
				// For example, id 3 gives 300 and 301.
				int x = ((int)Store.SharedInstance.StoreBattingUnLockList[i]) * 2;
				// Buttons are laid out right to left from x 900, 55 pixels apart. The highlighted
				// image only shows while isSelectPowerUp is set.
				if(gui.Button(895 - i * 55 + 5, 96, 55, 55, (IMAGE_TYPE)(x + 294), (IMAGE_TYPE)(!isSelectPowerUp ? x + 294 : x + 295))) {
					// A tap only uses the power-up while isSelectPowerUp is set. Otherwise the
					// button just draws.
					if(isSelectPowerUp) {
						isSelectPowerUp = false;
						enableStorePower((STORE) (int) Store.SharedInstance.StoreBattingUnLockList[i]);
						// Removing an entry shifts the rest of the list left. The bound is
						// refreshed and the scan restarts so it does not index past the shortened
						// list.
						Store.SharedInstance.StoreBattingUnLockList.RemoveAt(i);
						lgn = Store.SharedInstance.StoreBattingUnLockList.Count;
						// After the increment, the next pass starts at index 1, so the new first
						// entry is not drawn again in this frame.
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
	/// Sets the matching use flag from the store's unlock state, then locks the item in all cases.
	/// A bought power-up is therefore consumed by a single use.
	/// </summary>
	private void enableStorePower(STORE storeId) {
		
		switch (storeId) {
		case STORE.SPRING_BAT:
			use_Power_SpringBat = Store.SharedInstance.isUnLock(storeId);
			break;
		
		case STORE.VAMPIRE_BATSMAN:
			use_Power_VampireBatsMan = Store.SharedInstance.isUnLock(storeId);
			
			// With the vampire batsman, the runner's collider and character controller are
			// switched off, so the runner stops colliding and moving through the controller for
			// the rest of this use.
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
		// The lock runs after isUnLock has been read. Swapping the two would leave every use flag
		// false.
		Store.SharedInstance.Lock(storeId);		
	}
	
	/// <summary>
	/// Resets the run-rate offset to 0 and recomputes the required rate before the panel slides
	/// down.
	/// </summary>
	public void movedownRunRate()
	{
		showRunRate = true;
		moveDown = true;
		runRateOffset = 0;
		CalculateRequiredRunRate();
	}

	public void moveUpRunRate()
	{
		moveDown = false;
	}	
	
	public void showEntireGroundView()
	{
		// The skip button and the back key do the same thing. The flag is cleared so one back
		// press is not handled again on the next frame.
		if (gui.Button(73, 563, 150, 68, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE) || gui.isBackKeyPressed) {
			gui.isBackKeyPressed = false;
			// Weekly tournament and IPL matches skip the toss and target screens and go straight
			// to the batsman entry.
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
		// The screen moves on to the result when the umpire's toss animation ends, or at once on
		// skip or back. A missing umpire object means only skip or back can advance it.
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
		gui.BeginGroup(144, 200, 163, 20, string.Empty);
		gui.DrawTexture(0, -20 * GameManager.SharedInstance.playerTeamIndex, 163, 160, IMAGE_TYPE.TEX_COUNTRY_NAME_CENTER_UPPERLEFT);
		gui.EndGroup();
		gui.BeginGroup(674, 200, 163, 20, string.Empty);
		gui.DrawTexture(0, -20 * GameManager.SharedInstance.opponentTeamIndex, 163, 160, IMAGE_TYPE.TEX_COUNTRY_NAME_CENTER_UPPERRIGHT);
		gui.EndGroup();
		if(playerWinToss) {
			gui.DrawTexture(381, 378, 221, 54, IMAGE_TYPE.TEX_TOUR_OVERSSHADOW);
			gui.BeginGroup(436, 395, 117, 20, string.Empty);
			// The bat/bowl sprite is 234 pixels wide, holding two 117-pixel frames. TossCount 0
			// shows the left frame, which is batting, and 1 shows the right frame.
			gui.DrawTexture(-117 * TossCount, 0, 234, 20, IMAGE_TYPE.TEX_BATBOWL_SPRITE);
			gui.EndGroup();
			gui.Label(348, 300, 500, 200, "       You won the toss", 24, GameManager.SharedInstance.myBlueColor);
			gui.Label(340, 335, 500, 200, "Select what you want to play", 24, GameManager.SharedInstance.myBlueColor);
			if (gui.Button(317, 361, 90, 90, IMAGE_TYPE.BTN_BLACK_LEFTARROW_NORMAL, IMAGE_TYPE.BTN_BLACK_LEFTARROW_ACTIVE)) {
				// The arrows make TossCount wrap between 0 and 1, so either arrow toggles the
				// choice.
				TossCount -= 1;
				if(TossCount < 0){
					TossCount = 1;
				}
				isBat = TossCount == 0 ? true : false;
			}
			if (gui.Button(573, 361, 90, 90, IMAGE_TYPE.BTN_BLACK_RIGHTARROW_NORMAL, IMAGE_TYPE.BTN_BLACK_RIGHTARROW_ACTIVE)) {
				TossCount += 1;
				if(TossCount > 1){
					TossCount = 0;
				}
				isBat = TossCount == 0 ? true : false;
			}
			if (gui.Button(670, 530, 211, 68, IMAGE_TYPE.BTN_CONTINUE_NORMAL, IMAGE_TYPE.BTN_CONTINUE_ACTIVE)) {
				isBat = TossCount == 0 ? true : false;
				if(isBat) {
					// The choice is written to PlayerPrefs and read back, so isPlayerBatting
					// always matches the stored value.
					PlayerPrefs.SetInt(DataPrefix + "isPlayerBatting", 1);
					isPlayerBatting = PlayerPrefs.GetInt(DataPrefix + "isPlayerBatting") == 0 ? false : true;
				}
				else {
					PlayerPrefs.SetInt(DataPrefix + "isPlayerBatting", 0);
					isPlayerBatting = PlayerPrefs.GetInt(DataPrefix + "isPlayerBatting") == 0 ? false : true;
				}
				setCurrentInGameStateTo(INGAME_STATES.START_BATSMAN_SELECT_SCREEN);
			}
			// The back key is not honoured here. It shows a notice that lasts until timeCounter
			// passes 80, which is about 80 GUI calls, and then the flag is cleared.
			if (gui.isBackKeyPressed) {
				timeCounter += 1;
				gui.Label(348, 50, 500, 200, "Back key is disabled", 24, GameManager.SharedInstance.myBlueColor);
			}
			if (timeCounter > 80) {
				gui.isBackKeyPressed = false;
				timeCounter = 0;
			}
		} else {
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
			// Quick challenges show a per-challenge target text, picked by the option chosen on
			// the swipe list, instead of runs and balls.
			gui.Label(280, 240, 450, 200, "" + SC_one_Target[SwipeScrollableObjects2.currentSelectedOption], 28, Color.white, TextAnchor.MiddleCenter);
		}else{
			gui.Label(265, 195, 450, 200, "SCORE", 34, Color.white, TextAnchor.MiddleCenter);
			gui.Label(280, 250, 450, 200, "from", 24, Color.white, TextAnchor.MiddleCenter);
			// The ball count assumes six balls per over. For example, 2 overs gives 12 balls.
			gui.Label(283, 153, 450, 400, TargetRuns + " RUNS          " + (TotalOversToPlay * 6) + " BALLS", 32, GameManager.SharedInstance.myOrangeColor, TextAnchor.MiddleCenter);
		}
		if (gui.Button(670, 530, 211, 68, IMAGE_TYPE.BTN_CONTINUE_NORMAL, IMAGE_TYPE.BTN_CONTINUE_ACTIVE)) {
			// The flag is set before StopAllCoroutines, so any coroutine that checks it also
			// quits.
			stopCoroutine = true;
			StopAllCoroutines();
			setCurrentInGameStateTo(INGAME_STATES.START_BATSMAN_SELECT_SCREEN);
		}
	} 

	void startBatsMenSelectScreen() { 
		gui.isBackKeyPressed = false;
	} 
	
	void bowlerReturnBack() { 
		if (gui.Button(73, 563, 116, 53, IMAGE_TYPE.BTN_SKIP_NORMAL, IMAGE_TYPE.BTN_SKIP_ACTIVE) || gui.isBackKeyPressed) {
			gui.isBackKeyPressed = false;
			Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
			stopCoroutine = true;
			StopAllCoroutines();
			setCurrentInGameStateTo(INGAME_STATES.SHOW_PITCH);
		}
	} 

	public void showPitch() { 
		if (PlayerPrefs.GetInt("LiveScoreON") == 1) {
			GameManager.SharedInstance.isShow_Ipl_LiveScore = true;
		} else {
			GameManager.SharedInstance.isShow_Ipl_LiveScore = false;
		}
		Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
		
			// The pitch view only reacts once the camera intro animation has finished. A camera
			// with no Animation component skips everything below.
			if (Camera.main.GetComponent<Animation>() != null && !Camera.main.GetComponent<Animation>().isPlaying) {
            
            if (GameManager.SharedInstance.showstartfunmodeinfo) {
                // The fun-mode info panel pauses the game at time scale 0. Time scale goes back to
                // 1 when the panel is closed.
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
				// A short frame delay before taps count. This keeps the tap that opened this
				// screen from also starting play.
				waittoTap++;
				if (waittoTap > 10) {
				bool tapHandled = false;
				if (!GameManager.SharedInstance.isFunMode && !isPlayerBatting && !gui.Contains(700, 581, 250, 52)) {
					// The editor reacts on mouse down and devices react on release. Taps on the
					// listed HUD areas are ignored so that HUD buttons do not start play.
					if (((Application.isEditor) ? Input.GetMouseButtonDown(0) : Input.GetMouseButtonUp (0)) && GameManager.SharedInstance.moveOut == -1 && !gui.Contains(0, 20, 100, 100)
						&& !gui.Contains(768, 403, 110, 130) && !gui.Contains(785, 550, 350, 100) && !gui.Contains(0, 0, 150, 150) && 
						!gui.Contains(893, 533, 150, 150) && !gui.Contains(10, 228, 83, 66) && !gui.Contains(135, 575, 100, 100) && 
						!gui.Contains(0, 575, 130, 100) && !gui.Contains(621, 532, 258, 69) && !gui.Contains(26, 20, 41, 41) && 
						!gui.Contains(122, 27, 26, 31) && !Camera.main.GetComponent<Animation>().isPlaying && !isInGameSettingON && !CoroutineCalled) {
						// While bowling, only a tap on the tap-to-play box starts play. Any other
						// valid tap is marked handled, so the second check below does not fire as
						// well.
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
				// This is the route for batting: a tap inside the tap-to-play box. The stroke
				// button is shown only in joystick mode.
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
						GameManager.SharedInstance.SaveInGameData();
						SaveIngameMatchPrefs();
						GameManager.SharedInstance.isShow_Ipl_LiveScore = false;
					}
				}
			}
			if (!Camera.main.GetComponent<Animation>().isPlaying) {
				// The prompt is hidden only once fun mode has started in a fun-mode tournament.
				if (!isStartPlayingFunMode || !GameManager.SharedInstance.isFunMode || !GameManager.SharedInstance.isPlayingTournament) {
					gui.DrawTexture(781, 560, 179, 80, IMAGE_TYPE.TEX_TAP_TO_PLAY);
					if (GameManager.SharedInstance.isPlayingQuickChallenges) {
						// This raises the objective banner the first time the prompt is drawn in a
						// quick challenge.
						isObjectiveAchieved = true;
					}
				}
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
            // The banner slides in from the right edge as PlateOffset1 grows.
            gui.BeginGroup(960 - PlateOffset1, 185, 367, 84, string.Empty);
            gui.DrawTexture(0, 0, 367, 84, IMAGE_TYPE.TEX_HUD_QUICKCHALLENGE_OBJECTIVE_BANNER);
            switch (GameManager.SharedInstance.LeagueSelectedNo) {
                case 1:
                    gui.Label(0, -75, 346, 231, "" + ObjectiveTexts_First[SwipeScrollableObjects2.currentSelectedOption], 19, Color.white, TextAnchor.MiddleCenter);
                    break;
                case 2:
                    gui.Label(0, -75, 346, 231, "" + ObjectiveTexts_Second[SwipeScrollableObjects2.currentSelectedOption], 19, Color.white, TextAnchor.MiddleCenter);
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
		// The banner moves 3 pixels per call until it passes PlateMovement1, holds for 5 seconds,
		// then slides back out. Reaching 0 or below hides it and resets the offset.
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
		readytoplayflag = true;
		// Take-run and cancel-run are offered only while the player bats outside fun mode, the
		// ball has not reached the keeper, at most 3 runs have been run, and the vampire power is
		// off.
		if (!GameManager.SharedInstance.isFunMode && takeRunDecision && isPlayerBatting && 
		    !BallScript.SharedInstance.isBallAtWicketKeeper && BatsmanScript.SharedInstance.RunningRuns <= 3 && !use_Power_VampireBatsMan) {
			showLaftButton = false;
			showStrokeButton = false;
			GameManager.SharedInstance.isShowPowerTip = false;
			if (!Batsman_Slow_Animation.is_BatsmanSlow_Animation_Playing) {
				if (GameManager.SharedInstance.isButtonMode) {
					
					// Both buttons share the same spot. toggleRunButton picks which one is shown,
					// so one tap cancels and the next tap runs again.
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
		// Fun mode saves match prefs here, because its tap path above does not switch to
		// SET_GAMEPLAY itself.
		setCurrentInGameStateTo(INGAME_STATES.SET_BALL_CURSOR);
        if (GameManager.SharedInstance.isFunMode) {
            SaveIngameMatchPrefs();
            Effects.SharedInstance.DisplayEffect(EFFECTS.NONE);
        } 
	}
	
	public void setBallCursor() {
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
		if (GameManager.SharedInstance.isPlayingQuickChallenges) {
			// Hides the quick-challenge objective banner once bowling starts.
			isObjectiveAchieved = false;
		}
	}
	
	public void SetFunMode()
	{
	}

}
