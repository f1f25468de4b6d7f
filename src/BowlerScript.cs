/*
 * Awake publishes this component through SharedInstance and keeps its own GameObject in
 * BowlerObject.
 */
using UnityEngine;

public class BowlerScript : MonoBehaviour
{
	public static BowlerScript SharedInstance;

	public GameObject BowlerObject;

	void Awake()
	{
		SharedInstance = this;
		BowlerObject = gameObject;
	}
}
