using UnityEngine;

/// <summary>
/// Marks the GUI camera: the Camera on this component's GameObject becomes MainGUICamera when the
/// component wakes.
/// </summary>
public class ObvobexGuiCamera : MonoBehaviour
{
	public static Camera MainGUICamera { get; set; }

	private void Awake()
	{
		MainGUICamera = GetComponent<Camera>();
	}
}
