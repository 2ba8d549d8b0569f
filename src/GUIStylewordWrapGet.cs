/*
 * Visual logic block that reads a GUIStyle's wordWrap flag into wordwrapOut and fires the success
 * trigger. A missing or wrong-typed style input instead writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return wordWrap (Boolean) property of GUIStyle")]
	[VisualLogicBlock("wordWrap", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylewordWrapGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable wordwrapOut;
		
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");			
		}
		
		[EntryTrigger]
		public void In()
		{
			GUIStyle i = GUIStyleIn.Value as GUIStyle;
			if (i != null)
			{
				wordwrapOut.Value = i.wordWrap;
				// Fired only after wordwrapOut is set, so whatever the success path connects to
				// gets this call's value.
				ActivateTrigger();
			}
			else
			{
			errorMessage.Value = "GUIStyle is NULL";
			ActivateTrigger("Error");
			}
		}

    }
} 
