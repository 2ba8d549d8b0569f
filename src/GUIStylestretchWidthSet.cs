/*
 * Visual logic block that sets a GUIStyle's stretchWidth flag from stretchWidthIn. It forwards the
 * style through GUIStyleOut and fires the success trigger. A null or non-GUIStyle input goes to
 * errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets stretchWidth (Boolean) property of GUIStyle")]
	[VisualLogicBlock("stretchWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylestretchWidthSet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable stretchWidthIn;
		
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
				// If stretchWidthIn cannot be cast to bool, this line throws and GUIStyleOut stays
				// untouched. Otherwise the incoming style object itself carries the new flag
				// onward.
				i.stretchWidth = (bool)stretchWidthIn.Value;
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
