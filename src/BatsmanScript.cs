using UnityEngine;

public class BatsmanScript : MonoBehaviour
{
	public static BatsmanScript SharedInstance;

	public BATSMAN_STATES currentState;
	public int RunningRuns;
	public bool insideCrease;
	public bool isBatsmanAtCreaseEndLine;
	public bool isBatsManOut;
	public Batsman BatsmanObject = new Batsman();

	void Awake()
	{
		SharedInstance = this;
	}

	public void setCurrentStateTo(BATSMAN_STATES state)
	{
		currentState = state;
	}
}

// The batsman at the crease.
public class Batsman
{
	// How he got out, e.g. "Bowled out".
	public string outStatus = "";
}
