/*
 * Visual logic block that reads a GUIStyle's richText flag (a bool) into richtextOut and fires the
 * success trigger. When no GUIStyle arrives, it writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return richText (Boolean) property of GUIStyle")]
	[VisualLogicBlock("richText", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylerichTextGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable richtextOut;
		
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast returns null for an empty input or any non-GUIStyle value, so both end
			// in the Error branch rather than an exception.
			GUIStyle i = GUIStyleIn.Value as GUIStyle;
			if (i != null)
			{
				richtextOut.Value = i.richText;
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
