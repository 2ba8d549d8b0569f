/*
 * Visual logic block that reads a GUIStyle's stretchHeight flag into stretchheightOut and fires
 * the success trigger. A null or wrong-typed style input sets errorMessage and fires Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return stretchHeight (Boolean) property of GUIStyle")]
	[VisualLogicBlock("stretchHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylestretchHeightGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable stretchheightOut;
		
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
				stretchheightOut.Value = i.stretchHeight;
				// Fired only after stretchheightOut is written, so blocks on the success path read
				// the current flag.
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
