using Obvobex.AGUI.Message;
using UnityEngine;

namespace Obvobex.AGUI
{
	/// <summary>
	/// A layout element that is a button. A press over its collider sends its type plus "Down" on the AGUI bus, each
	/// frame it is held after that sends its type, and the release sends its type plus "Up"; the button is the payload.
	/// </summary>
	public class ButtonBaseScript : LayoutScript
	{
		private bool pressed;

		private void Start()
		{
			RegisterPress(hit =>
			{
				pressed = true;
				Send("Down");
			});
		}

		private void Update()
		{
			if (!pressed || Input.GetMouseButtonDown(0))
				return;
			pressed = Input.GetMouseButton(0);
			Send(pressed ? "" : "Up");
		}

		private void Send(string phase)
		{
			Manager.MessageCall(this, type + phase, this);
		}
	}
}
