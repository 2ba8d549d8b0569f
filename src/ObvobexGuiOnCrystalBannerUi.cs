/*
 * Passes events to the base handler unchanged and prints a line each time one arrives.
 */
using UnityEngine;
using ACCESS.Attributes;
using ACCESS.FSM;

[Group("UI")]
public class ObvobexGuiOnCrystalBannerUi : AccessEventHandler {

	public override void OnEvent (params object[] data)
	{
		base.OnEvent (data);

		print("Set state ON");
	}

}
