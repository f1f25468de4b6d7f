/*
 * Awake stores this component in the static SharedInstance, its only state.
 */
using UnityEngine;

public class Runner : MonoBehaviour
{
	public static Runner SharedInstance;

	void Awake()
	{
		SharedInstance = this;
	}
}
