using UnityEngine;

public class SwipeScrollableObjects2 : MonoBehaviour
{
	// The quick challenge picked in the swipe list.
	public static int currentSelectedOption;
}
