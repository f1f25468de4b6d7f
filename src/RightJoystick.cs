using UnityEngine;

public class RightJoystick : MonoBehaviour
{
	// While MovePlayer is set, MoveAround moves the player without turning it.
	public static bool MovePlayer;
	public static bool isRight;
}
