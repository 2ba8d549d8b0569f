/*
 * Sets the useGUILayout flag of an incoming MonoBehaviour from useGUILayoutIn and passes the same
 * instance on through MonoBehaviourOut, or fires Error when the instance is missing.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("useGUILayout", "UnityEngine/MonoBehaviour",
		ParentName="MonoBehaviour Set")]
	[VisualLogicBlockDescriptionAttribute("Sets useGUILayout (Boolean) property of MonoBehaviour")]
	public class MonoBehaviouruseGUILayoutSet : LogicBlock 
	{	
		//this will be the reference the block is operating on
		public Variable MonoBehaviourIn;
		public Variable useGUILayoutIn;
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
			bool HasError = Instance == null;
			
			if (HasError)
			{
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (HasError != TRUE)
			{
				// The cast needs useGUILayoutIn to hold a bool; the Error branch covers only a
				// missing instance, not a bad flag value.
				Instance.useGUILayout = (bool)useGUILayoutIn.Value;
				// Written after the flag is set, so a block reading MonoBehaviourOut sees the new
				// setting.
				MonoBehaviourOut.Value = Instance;
				ActivateTrigger();
			}
		} 
	}
}
