/*
 * Sets the enabled flag of the incoming MonoBehaviour from enabledIn and passes the same instance
 * on through MonoBehaviourOut; a missing instance fires Error instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/MonoBehaviour",
		ParentName="[Inherited] MonoBehaviour Set")]
	[VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of MonoBehaviour")]
	[System.Obsolete()]
	public class MonoBehaviourenabledSet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable enabledIn;
		public Variable MonoBehaviourOut;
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
			bool HasError = Instance==null;
			
			if (HasError)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (HasError != TRUE)
			{
				// The cast requires enabledIn to hold a bool; only a missing instance is routed to
				// Error, so a bad flag value is not caught here.
				Instance.enabled = (bool)enabledIn.Value;
				// Written after the flag is set, so a block reading MonoBehaviourOut sees the
				// updated component.
				MonoBehaviourOut.Value = Instance;
				ActivateTrigger();
			}
		} 
	}
}
