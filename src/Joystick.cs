using UnityEngine;

/// <summary>
/// The on-screen joystick. A touch that begins in touchZone takes it; while held, position is the
/// touch's offset from the zone's centre clamped to guiBoundary, scaled to -1..1 on each axis.
/// </summary>
public class Joystick : MonoBehaviour
{
	// In screen pixels, origin bottom left, as touches are.
	public Rect touchZone;
	public Boundary guiBoundary = new Boundary();
	public Vector2 position;

	private bool isHeld;

	void Update()
	{
		if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began) {
			isHeld = touchZone.Contains(Input.GetTouch(0).position);
		}
		if (!isHeld || Input.touchCount == 0 || Input.GetTouch(0).phase == TouchPhase.Ended || Input.GetTouch(0).phase == TouchPhase.Canceled) {
			isHeld = false;
			position = Vector2.zero;
			return;
		}
		Vector2 offset = Input.GetTouch(0).position - touchZone.center;
		position = new Vector2(toAxis(offset.x, guiBoundary.min.x, guiBoundary.max.x), toAxis(offset.y, guiBoundary.min.y, guiBoundary.max.y));
	}

	private float toAxis(float offset, float min, float max)
	{
		return (Mathf.Clamp(offset, min, max) - min) / (max - min) * 2 - 1;
	}
}
