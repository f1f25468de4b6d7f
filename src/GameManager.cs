using UnityEngine;

public class GameManager : MonoBehaviour
{
	public static GameManager SharedInstance;

	public bool isPlayingWeekly_Tournament;
	public bool isPlayingIPL;
	public bool isPlayingQuickChallenges;
	public bool isPlayingTournament;
	public bool isFunMode;
	public bool isJoyStickMode;
	public bool isButtonMode;
	public bool IngameFlag;
	public bool isShow_Ipl_LiveScore;
	public bool showstartfunmodeinfo;
	public bool isShowPowerTip;
	public bool stopAllCoroutine;
	public bool selectBowler;
	public bool selectBatsman;
	public bool OverChange;

	// Rows of the 20-pixel country-name sprites, 0 to 7.
	public int playerTeamIndex;
	public int opponentTeamIndex;
	public int LeagueSelectedNo = 1;
	public int helpCount;
	public int battingScreenCount;
	public int Total_Runs;
	// -1 while no menu is sliding; taps count only then.
	public int moveOut = -1;

	public Color myBlueColor = new Color(0.2f, 0.6f, 1f);
	public Color myOrangeColor = new Color(1f, 0.6f, 0f);
	public Color myGrayColor = new Color(0.6f, 0.6f, 0.6f);

	void Awake()
	{
		SharedInstance = this;
		Total_Runs = PlayerPrefs.GetInt("Total_Runs");
		isFunMode = PlayerPrefs.GetInt("isFunModeSET") == 1;
		isPlayingWeekly_Tournament = PlayerPrefs.GetInt("isPlayingWeekly_Tournament") == 1;
		SetGameLevel();
	}

	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape)) {
			gui.isBackKeyPressed = true;
		}
	}

	public void SaveInGameData()
	{
		PlayerPrefs.SetInt("Total_Runs", Total_Runs);
		PlayerPrefs.SetInt("isFunModeSET", isFunMode ? 1 : 0);
		PlayerPrefs.SetInt("isPlayingWeekly_Tournament", isPlayingWeekly_Tournament ? 1 : 0);
	}

	// The player goes up a level for every 500 runs scored in all.
	public void SetGameLevel()
	{
		PlayerPrefs.SetInt("GameLevel", Total_Runs / 500 + 1);
	}

	public void DrawPowerStrip()
	{
		gui.DrawTexture(0, 0, 960, 60, IMAGE_TYPE.TEX_STRIP_POWERUP);
		gui.Label(20, 15, 200, 30, "LEVEL " + PlayerPrefs.GetInt("GameLevel"), 22, Color.white);
		gui.Label(740, 15, 200, 30, Total_Runs + " RUNS", 22, Color.white, TextAnchor.UpperRight);
	}

	public void setTimeScale(float timeScale)
	{
		Time.timeScale = timeScale;
	}

	/// <summary>
	/// The batting (helpCount 1) or bowling (helpCount 2) help pages, battingScreenCount being the
	/// page shown. Next on the last page, or close, starts game time again and returns to the pitch.
	/// </summary>
	public void help()
	{
		IMAGE_TYPE firstPage = helpCount == 1 ? IMAGE_TYPE.TEX_HELP_BATTING_0 : IMAGE_TYPE.TEX_HELP_BOWLING_0;
		int lastPage = helpCount == 1 ? 7 : 6;
		gui.DrawTexture(80, 70, 800, 500, firstPage + battingScreenCount);
		if (battingScreenCount > 0 && gui.Button(585, 482, 125, 53, IMAGE_TYPE.BTN_BACK_HELP_NORMAL, IMAGE_TYPE.BTN_BACK_HELP_ACTIVE)) {
			battingScreenCount--;
		}
		if (gui.Button(720, 482, 125, 53, IMAGE_TYPE.BTN_NEXT_NORMAL, IMAGE_TYPE.BTN_NEXT_ACTIVE)) {
			battingScreenCount++;
		}
		if (battingScreenCount > lastPage || gui.Button(813, 70, 67, 69, IMAGE_TYPE.BTN_HELP_CLOSE_NORMAL, IMAGE_TYPE.BTN_HELP_CLOSE_ACTIVE)) {
			setTimeScale(1);
			InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.SHOW_PITCH);
		}
	}
}
