/*
 * Awake stores this component in the static SharedInstance, so other scripts can reach it.
 */
using UnityEngine;

public class Achievement : MonoBehaviour
{
	public static Achievement SharedInstance;

	void Awake()
	{
		SharedInstance = this;
	}
}
