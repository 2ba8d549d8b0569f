// Stand-in for the engine's UnityEngine.GUILayer (see README): finds the GUI element under a screen point.
namespace UnityEngine
{
	/// <summary>A camera's GUI layer: the elements shown in its camera's pixel rect (the screen without a camera).</summary>
	public class GUILayer : Behaviour
	{
		/// <summary>The enabled, active GUI element under the point, the front one (highest z) where they overlap; else null.</summary>
		public GUIElement HitTest(Vector3 screenPosition)
		{
			Camera camera = GetComponent<Camera>();
			GUIElement hit = null;
			foreach (GUIElement element in FindObjectsOfType(typeof(GUIElement)))
			{
				if (!element.enabled || !element.HitTest(screenPosition, camera)) continue;
				if (hit == null || element.transform.position.z > hit.transform.position.z) hit = element;
			}
			return hit;
		}
	}
}
