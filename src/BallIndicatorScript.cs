using UnityEngine;

/// <summary>
/// Where, how fast and which way the ball is bowled: one tap a step. When the player bats, the
/// computer bowls: each step picks its value at random and moves straight on.
/// </summary>
public class BallIndicatorScript : MonoBehaviour
{
	public static BallIndicatorScript SharedInstance;

	// Where the ball pitches, in the 960x640 design space.
	public Vector2 ballCursor = new Vector2(480, 350);
	// From 0, the slowest, to 1, the fastest.
	public float bowlingSpeed;
	// -1 spins the ball to the left, 1 to the right.
	public int spinDirection;

	void Awake()
	{
		SharedInstance = this;
	}

	private bool isTapped(float x, float y, float width, float height)
	{
		return Input.GetMouseButtonUp(0) && gui.Contains(x, y, width, height);
	}

	// A tap on the pitch places the cursor there.
	public void setBallCursor()
	{
		gui.DrawTexture(ballCursor.x - 25, ballCursor.y - 25, 50, 50, IMAGE_TYPE.TEX_BALL_GLOW);
		if (InGamecontroller.SharedInstance.isPlayerBatting) {
			ballCursor = new Vector2(Random.Range(420f, 540f), Random.Range(220f, 480f));
			InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.SET_BOWLING_SPEED);
		} else if (isTapped(420, 220, 120, 260)) {
			ballCursor = new Vector2(Input.mousePosition.x * 960f / Screen.width, (Screen.height - Input.mousePosition.y) * 640f / Screen.height);
			InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.SET_BOWLING_SPEED);
		}
	}

	// The meter's level rises and falls with game time; a tap fixes the speed at that level.
	public void setBowlingSpeed()
	{
		float level = Mathf.PingPong(Time.time, 1);
		gui.DrawTexture(880, 200, 40, 300, IMAGE_TYPE.TEX_BALL_INDICATOR_BG);
		gui.DrawTexture(880, 500 - 300 * level, 40, 300 * level, IMAGE_TYPE.TEX_BALL_INDICATOR_LEVEL);
		gui.DrawTexture(875, 498 - 300 * level, 50, 4, IMAGE_TYPE.TEX_BALL_INDICATOR_RED_LINE);
		if (InGamecontroller.SharedInstance.isPlayerBatting || Input.GetMouseButtonUp(0)) {
			bowlingSpeed = InGamecontroller.SharedInstance.isPlayerBatting ? Random.Range(0f, 1f) : level;
			InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.SET_SPIN_DIRECTION);
		}
	}

	// A tap on the arrows' left half spins the ball to the left, on their right half to the right.
	public void SetSpinDirection()
	{
		gui.DrawTexture(380, 540, 200, 80, IMAGE_TYPE.TEX_BALL_SPIN_ARROWS);
		if (InGamecontroller.SharedInstance.isPlayerBatting || isTapped(380, 540, 200, 80)) {
			bool isLeft = InGamecontroller.SharedInstance.isPlayerBatting ? Random.Range(0, 2) == 0 : gui.Contains(380, 540, 100, 80);
			spinDirection = isLeft ? -1 : 1;
			InGamecontroller.SharedInstance.setCurrentInGameStateTo(INGAME_STATES.START_BOWLING);
		}
	}
}
