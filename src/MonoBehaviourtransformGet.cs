/*
 * Passes the transform property of an incoming MonoBehaviour out through transformOut, or fires
 * Error with a fixed message when the input is missing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("transform", "UnityEngine/MonoBehaviour",
		ParentName="[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of MonoBehaviour")]
	[System.Obsolete()]
	public class MonoBehaviourtransformGet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable transformOut;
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
			// Unity's overloaded == makes a destroyed MonoBehaviour equal null here, and as gives
			// null for other types, so empty, destroyed and wrongly typed inputs all share the
			// Error path.
			bool HasError = Instance==null;
			
			if (HasError)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (HasError != TRUE)
			{
				transformOut.Value = Instance.transform;
				ActivateTrigger();
			}
		} 
	}
}
