/*
 * Forwards a mouse press on this object's collider to the click handler with true as argument,
 * only while an FSM state is active.
 */
using UnityEngine;
using ACCESS.Attributes;

[Group("TORREDOR/Mouse")]
public class ObvobexGuiOnClickSpecial : AccessEventHandler
{ 
	public AccessOnClick onClickHandler;

	void OnMouseDown()
	{
		if (!ACCESS.FSM.FSMCore.IsAnyStateActive(this.fsmStates))
			return;
		
		onClickHandler.OnEvent(new object[] { true });
	}
}
