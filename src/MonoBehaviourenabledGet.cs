/*
 * Reports whether the incoming MonoBehaviour is enabled by writing its enabled flag to enabledOut,
 * or fires Error when the input is missing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/MonoBehaviour",
		ParentName="[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of MonoBehaviour")]
	[System.Obsolete()]
	public class MonoBehaviourenabledGet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable enabledOut;
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}	
		
		[EntryTrigger] 
		public void In() 
		{						
			const bool TRUE = true;
			MonoBehaviour Instance = MonoBehaviourIn.Value as MonoBehaviour;
			// HasError is computed once and drives both branches below, so one call fires either
			// Error or the unnamed trigger, not both.
			bool HasError = Instance==null;
			
			if (HasError)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (HasError != TRUE)
			{
				// enabledOut is written only on this path; on the Error path it keeps whatever it
				// held before.
				enabledOut.Value = Instance.enabled;
				ActivateTrigger();
			}
		} 
	}
}
