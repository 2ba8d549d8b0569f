namespace Obvobex.AGUI.MonoBehaviours
{
	/// <summary>The trigger callback an ObvobexGcsOnTrigger forwards.</summary>
	public enum GCS_TriggerEventType
	{
		TriggerEnter,
		TriggerExit,
		TriggerStay
	}
}
