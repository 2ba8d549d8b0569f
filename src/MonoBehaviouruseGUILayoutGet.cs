/*
 * Reports the useGUILayout flag of the incoming MonoBehaviour through useguilayoutOut, or fires
 * Error with a message when no MonoBehaviour is given.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("useGUILayout", "UnityEngine/MonoBehaviour",
		ParentName="MonoBehaviour Get")]
	[VisualLogicBlockDescriptionAttribute("Return useGUILayout (Boolean) property of MonoBehaviour")]
	public class MonoBehaviouruseGUILayoutGet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable useguilayoutOut;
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
			// HasError drives both branches, so each call fires either Error or the unnamed
			// trigger, not both.
			bool HasError = Instance == null;
			
			if (HasError)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (HasError != TRUE)
			{
				// useguilayoutOut changes only on this path and keeps its old value on Error.
				useguilayoutOut.Value = Instance.useGUILayout;
				ActivateTrigger();
			}

		} 
	}
}
