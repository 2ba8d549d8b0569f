/*
 * Visual logic block that reads a GUIStyle's fixedHeight (a float) into fixedheightOut and fires
 * the success trigger. A missing or wrong-typed style input instead writes errorMessage and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return fixedHeight (Single) property of GUIStyle")]
	[VisualLogicBlock("fixedHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylefixedHeightGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fixedheightOut;
		
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast turns both null and non-GUIStyle values into null, so either case
			// reaches the Error branch instead of throwing.
			GUIStyle i = GUIStyleIn.Value as GUIStyle;
			if (i != null)
			{
				fixedheightOut.Value = i.fixedHeight;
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
