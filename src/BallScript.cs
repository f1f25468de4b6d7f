/*
 * Holds two public flags and exposes this component through the static SharedInstance, set in
 * Awake.
 */
using UnityEngine;

public class BallScript : MonoBehaviour
{
	public static BallScript SharedInstance;

	public bool isBallAtWicketKeeper;
	public bool isBallInFielderHand;

	void Awake()
	{
		SharedInstance = this;
	}
}
