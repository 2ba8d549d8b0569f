/*
 * Visual logic block that sets a GUIStyle's stretchHeight flag from stretchHeightIn. It then
 * passes the same style to GUIStyleOut and fires the success trigger. A missing or non-GUIStyle
 * input writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets stretchHeight (Boolean) property of GUIStyle")]
	[VisualLogicBlock("stretchHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylestretchHeightSet : LogicBlock
    {
		public Variable GUIStyleIn;

		public Variable stretchHeightIn;
		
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
				// The bool cast throws if stretchHeightIn holds a value that cannot be cast to
				// bool, before GUIStyleOut or any trigger is reached. On success the style object
				// is changed in place, so every holder of that object sees the new flag.
				i.stretchHeight = (bool)stretchHeightIn.Value;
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
