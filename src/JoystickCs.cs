using UnityEngine;

/// <summary>
/// A touch joystick read from the pointer every frame: whether the finger (button 0) is down,
/// whether a tap began this frame, how many taps began so far and where the finger last was.
/// </summary>
public class JoystickCs : MonoBehaviour
{
	public int tapCount;
	public bool isFingerDown;
	public bool isTapBegan;
	public Vector2 position;

	private void Update()
	{
		isTapBegan = Input.GetMouseButtonDown(0);
		isFingerDown = Input.GetMouseButton(0);
		if (isTapBegan)
			tapCount++;
		if (isFingerDown)
			position = Input.mousePosition;
	}
}
