/*
 * Fires the handler's event when a collider on one of the selected layers enters, stays in or
 * leaves this trigger, depending on which event type is selected.
 */
using Obvobex.AGUI.MonoBehaviours;
using Obvobex.AGUI.Attributes;
using UnityEngine;

[Group("GCS")]
public class ObvobexGcsOnTrigger : ObvobexGUIEventHandler
{
	public GCS_TriggerEventType TriggerEventType;
	public int TriggerLayerMask;
	
	void OnTriggerEnter(Collider other)
	{
		if(TriggerEventType!=GCS_TriggerEventType.TriggerEnter) return;
		// A collider on layer 8 gives bit 256, and the event fires only if that bit is also set in
		// TriggerLayerMask.
		var layer_mask = 1 << other.gameObject.layer;
		if((layer_mask & TriggerLayerMask)>0)
			OnEvent(other);
	}

	void OnTriggerExit(Collider other)
	{

		if(TriggerEventType!=GCS_TriggerEventType.TriggerExit) return;
		var layer_mask = 1 << other.gameObject.layer;
		if((layer_mask & TriggerLayerMask)>0)
			OnEvent(other);
	}

	void OnTriggerStay(Collider other)
	{
		if(TriggerEventType!=GCS_TriggerEventType.TriggerStay) return;
		var layer_mask = 1 << other.gameObject.layer;
		if((layer_mask & TriggerLayerMask)>0)
			OnEvent(other);
	}
}
