/*
 * Runs the base event handling, then prints a state message to the console.
 */
using Obvobex.AGUI.Attributes;
using Obvobex.AGUI.MonoBehaviours;
using UnityEngine;

[Group("UI")]
public class ObvobexGuiOnCrystalBannerUi : ObvobexGUIEventHandler
{
	public override void OnEvent (params object[] data)
	{
		base.OnEvent (data);
		print("Set state ON");
	} 
}
