using Obvobex.AGUI.Message;
using UnityEngine;

namespace Obvobex.AGUI
{
	/// <summary>
	/// The root of a GUI: its camera and the world size of one screen pixel. At Start it takes that size from the
	/// camera and lays out the layouts on its child GameObjects in the camera's pixel rect; each frame it casts the
	/// pointer's ray from the camera and sends the nearest hit on the AGUI bus as AGUI_OnSomethingRaycasted
	/// (the hit and the hit's transform).
	/// </summary>
	public class GuiScript : LayoutScript
	{
		public Camera guiCamera;
		public Vector2 ratioScreenToWorld;

		private void Start()
		{
			ratioScreenToWorld = guiCamera.ScreenToWorldPoint(Vector3.one) - guiCamera.ScreenToWorldPoint(Vector3.zero);
			guiScript = this;
			rect = guiCamera.pixelRect;
			ParseChildren();
		}

		private void Update()
		{
			RaycastHit hit;
			if (Physics.Raycast(guiCamera.ScreenPointToRay(Input.mousePosition), out hit, guiCamera.farClipPlane))
				Manager.MessageCall(this, "AGUI_OnSomethingRaycasted", hit, hit.transform);
		}
	}
}
