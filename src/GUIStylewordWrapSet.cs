/*
 * Visual logic block that writes wordWrapIn onto a GUIStyle's wordWrap flag. It hands the same
 * style on through GUIStyleOut and fires the success trigger. When no GUIStyle arrives, it sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets wordWrap (Boolean) property of GUIStyle")]
	[VisualLogicBlock("wordWrap", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylewordWrapSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable wordWrapIn;
		
		public Variable GUIStyleOut;
		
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
				// The bool cast throws when wordWrapIn holds a value that cannot be cast to bool,
				// before any output or trigger. On success the style object is changed in place.
				i.wordWrap = (bool)wordWrapIn.Value;
				GUIStyleOut.Value = i;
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
