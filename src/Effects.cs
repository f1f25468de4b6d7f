using UnityEngine;

public class Effects : MonoBehaviour
{
	public static Effects SharedInstance;

	// The effect on show; NONE shows none.
	public EFFECTS currentEffect;

	void Awake()
	{
		SharedInstance = this;
	}

	public void DisplayEffect(EFFECTS effect)
	{
		currentEffect = effect;
	}
}
