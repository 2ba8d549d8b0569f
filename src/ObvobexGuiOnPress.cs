/*
 * Passes events to the base handler only while this component is enabled, and the object must
 * carry a BoxCollider.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.FSM;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("Mouse/Mobile")]
[RequireComponent(typeof(BoxCollider))]
public class ObvobexGuiOnPress : ObvobexGUIEventHandler {

	public override void OnEvent(params object[] data)
	{
		if (!this.enabled)
			return;

		base.OnEvent(data);
	}
}
