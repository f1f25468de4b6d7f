/*
 * Moves a character through a CharacterController from the keyboard or an on-screen joystick,
 * switching between the "run" and "idle rifle" animations. Update reads the Horizontal axis first
 * and falls back to joyStickInput, which sets directionVector and, on touch, the heading. Input
 * above 0.1 moves the body and, unless RightJoystick.MovePlayer is set, turns it to the heading
 * and stores it in the static tempAngle1. That heading is restored when input stops.
 */
using UnityEngine;

public class MoveAround : MonoBehaviour {
	
	public float speed = 5.0f; 
	
	public float rotateSpeed = 3.0f; 
	
	public bool rotationflag;
	
	public bool movingflag;
	
	public Joystick moveJoystick;
	public static bool rotatevariable; 
	
	private CharacterController controller;
	
	public static Vector3 tempAngle1 = new Vector3();
	
	
	public float angleinradian;
	public float angleinradian1; 
	
	public Vector3 movement;
	
	
	public bool AnimationFlag;
	public bool runFlag;
	
	public static bool isMoveAround;
	
	private static float MAX_ANGLE = 360;
    
	private float initX;
    private float initY;
	
	public Vector3 directionVector;
	
	void Start () 
	{
	tempAngle1 = new Vector3();
	Input.multiTouchEnabled = true;
		// Start needs a CharacterController on the same object, since Update calls SimpleMove on
		// it.
		controller = GetComponent<CharacterController>();
		
	}
	
	void Update () 
	{

		
		// Both flags are set by the previous frame: after moving, "run" plays, and after standing,
		// "idle rifle" plays.
		if(!AnimationFlag)
			GetComponent<Animation>().Play("idle rifle");
		if(!runFlag)
			GetComponent<Animation>().Play("run");
		float move = 0.0f;
		
		// The keyboard axis wins: like the joystick's x, it drives world Z and sets the heading.
		// The joystick is read only when Horizontal is exactly 0.
		if(Input.GetAxis("Horizontal") != 0)
		{
			move = Input.GetAxis("Horizontal");
			directionVector = new Vector3(0, 0, move);
			angleinradian1 = AngleFromVector(0, move);
		}
		else
		{
			move = joyStickInput(moveJoystick);
		}

		// Magnitudes of 0.1 or less count as no input.
		if(Mathf.Abs(move) > 0.1)
		{
			
			AnimationFlag = true;
			runFlag = false;
			
			// While moving, Y is pinned to a fixed height each frame.
			transform.position = new Vector3(transform.position.x,-2.170614f,transform.position.z);
			
			rotatevariable = true;
			
			// SimpleMove takes a speed a second: it applies frame time and gravity itself.
			controller.SimpleMove(directionVector.normalized * speed);
			
			if(!RightJoystick.MovePlayer)
			{
				transform.localEulerAngles = new Vector3(0,angleinradian1,0);

				tempAngle1 = new Vector3(0,angleinradian1,0);
			
			
			isMoveAround = true; 
			
			RightJoystick.isRight = false;
			}
		}
		
		else
		{
			AnimationFlag = false;
			
			runFlag = true;
			if(isMoveAround)
			{
				// With no input, the stored heading is reapplied once any movement has set
				// isMoveAround.
				transform.localEulerAngles = tempAngle1;
			}

			rotatevariable = false;
		}
	}
	
    private float joyStickInput(Joystick joystick)
    {
		// Joystick x maps to world Z and joystick y to negative world X.
		directionVector = new Vector3(-joystick.position.y, 0, joystick.position.x);
			
		Vector2 inputJoyStick = new Vector2(Mathf.Abs(joystick.position.x), Mathf.Abs(joystick.position.y));
			
		if(Input.touchCount > 0)
		{
			if(Input.GetTouch(0).phase == TouchPhase.Began || Input.GetTouch(0).phase == TouchPhase.Moved)
			{
				// The heading is taken on each frame the first touch begins or moves.
				angleinradian1 = AngleFromVector(joystick.position.y,joystick.position.x);
			}
		}
			
			float sX = joystick.position.x > 0 ? 1 : -1;
			float sY = joystick.position.y > 0 ? 1 : -1;
			// Returns the larger axis with its own sign, so position (0.3, -0.6) gives -0.6.
			return (inputJoyStick.x > inputJoyStick.y) ? inputJoyStick.x * sX : inputJoyStick.y * sY;
    }
	
	private float AngleFromVector(float y, float x)
	{
		// Atan2 converted to degrees and negated, with initX and initY left at 0 in this class.
		// For y 1 and x 0 this gives -90, which wraps to 270, and a negative keyboard move gives
		// 180.
		float angle = -Mathf.Atan2( y - initY, x - initX) / (Mathf.PI / 180.0f);
		if(angle < 0.0f)angle = (MAX_ANGLE + angle); // Assure full circle from 0 - 360
		if(angle>=MAX_ANGLE)
		angle-=MAX_ANGLE;
		return angle;	
	}
}
