// Does Unity's part: builds the scenes that the game's scripts run in, as the editor would.
using UnityEngine;

public static class Scenes
{
	public static void Match()
	{
		// AddComponent runs Awake before it returns, so each object's SharedInstance is set before
		// the next line runs. GameManager comes first and loads its PlayerPrefs values here.
		new GameObject("GameManager").AddComponent<GameManager>();
		new GameObject("Store").AddComponent<Store>();
		GameObject umpire = new GameObject("TossUmpire");
		umpire.AddComponent<Animation>();
		// The umpire is assigned only after AddComponent returns, so InGamecontroller's Awake runs
		// with TossUmpireObject unset. It is in place before the first frame's Start.
		new GameObject("InGamecontroller").AddComponent<InGamecontroller>().TossUmpireObject = umpire;
		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();
		camera.AddComponent<Animation>();
		new GameObject("Batsman").AddComponent<BatsmanScript>();
		GameObject ball = new GameObject("Ball");
		ball.AddComponent<BallScript>();
		ball.AddComponent<BallIndicatorScript>();
		new GameObject("Bowler").AddComponent<BowlerScript>();
		GameObject runner = new GameObject("Runner");
		runner.AddComponent<Collider>();
		runner.AddComponent<CharacterController>();
		runner.AddComponent<Runner>();
		new GameObject("CheerGirls").AddComponent<CheerGirls>();
		new GameObject("Achievement").AddComponent<Achievement>();
		new GameObject("Effects").AddComponent<Effects>();
	}

	// The joystick sits bottom left: its zone is 160 pixels square, its thumb moves 50 each way.
	public static MoveAround Player()
	{
		Joystick joystick = new GameObject("Joystick").AddComponent<Joystick>();
		// The zone is in screen pixels from the bottom left, with its centre at (100, 100). A
		// touch at (125, 100) is 25 to the right, half the 50 limit, so position.x reads 0.5.
		joystick.touchZone = new Rect(20, 20, 160, 160);
		joystick.guiBoundary.min = new Vector2(-50, -50);
		joystick.guiBoundary.max = new Vector2(50, 50);
		GameObject player = new GameObject("Player");
		player.AddComponent<CharacterController>();
		player.AddComponent<Animation>();
		MoveAround mover = player.AddComponent<MoveAround>();
		mover.moveJoystick = joystick;
		return mover;
	}
}
