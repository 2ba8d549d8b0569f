using UnityEngine;

namespace Obvobex.AGUI
{
	/// <summary>The root of a GUI: its camera and the world size of one screen pixel.</summary>
	public class GuiScript : MonoBehaviour
	{
		public Camera guiCamera;
		public Vector2 ratioScreenToWorld;
	}
}
