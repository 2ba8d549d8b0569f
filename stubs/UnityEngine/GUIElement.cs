// Stand-in for the engine's UnityEngine.GUIElement (see README): an element's place on the screen follows from its
// transform and settings; nothing is drawn.
namespace UnityEngine
{
	/// <summary>
	/// A GUI element placed by its transform: position x and y are where it sits in the screen (or the camera's pixel
	/// rect) from 0 to 1, position z puts it in front of elements with a lower z. Screen points have y upwards.
	/// </summary>
	public class GUIElement : Behaviour
	{
		public Rect GetScreenRect()
		{
			return GetScreenRect(null);
		}

		/// <summary>Where the element sits in the camera's pixel rect, or with no camera in the screen.</summary>
		public Rect GetScreenRect(Camera camera)
		{
			return Place(camera != null ? camera.pixelRect : new Rect(0f, 0f, Screen.width, Screen.height));
		}

		public bool HitTest(Vector3 screenPosition)
		{
			return HitTest(screenPosition, null);
		}

		public bool HitTest(Vector3 screenPosition, Camera camera)
		{
			return GetScreenRect(camera).Contains(screenPosition);
		}

		/// <summary>The element's rect in the area it is placed in; an element of no kind has no size.</summary>
		internal virtual Rect Place(Rect area)
		{
			Vector3 p = transform.position;
			return new Rect(area.x + p.x * area.width, area.y + p.y * area.height, 0f, 0f);
		}
	}
}
