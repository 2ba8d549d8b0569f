/*
 * Fetches the guiText property of the MonoBehaviour in MonoBehaviourIn into guitextOut, sending a
 * null or wrongly typed input to the Error trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("guiText", "UnityEngine/MonoBehaviour",
		ParentName="[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of MonoBehaviour")]
	[System.Obsolete()]
	public class MonoBehaviourguiTextGet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable guitextOut;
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
			// Unity's overloaded == makes a destroyed MonoBehaviour compare equal to null, so it
			// is reported the same as an empty input.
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
				// Runs for every non-null input; a null property result is written out unchecked.
				guitextOut.Value = Instance.guiText;
				ActivateTrigger();
			}
		} 
	}
}
