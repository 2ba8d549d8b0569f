/*
 * Visual logic block that reads a GUIStyle's fixedWidth (a float) into fixedwidthOut and fires the
 * success trigger. A null or non-GUIStyle input sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return fixedWidth (Single) property of GUIStyle")]
	[VisualLogicBlock("fixedWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylefixedWidthGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fixedwidthOut;
		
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
				fixedwidthOut.Value = i.fixedWidth;
				// Fired only once fixedwidthOut holds the value, so whatever the success path
				// connects to can read it straight away.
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
