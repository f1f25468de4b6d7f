/*
 * Awake stores this component in the static SharedInstance, its only state.
 */
using UnityEngine;

public class CheerGirls : MonoBehaviour
{
	public static CheerGirls SharedInstance;

	void Awake()
	{
		SharedInstance = this;
	}
}
