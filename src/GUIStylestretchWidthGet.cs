/*
 * Visual logic block that reads a GUIStyle's stretchWidth flag into stretchwidthOut and fires the
 * success trigger. If GUIStyleIn holds no GUIStyle, it writes errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return stretchWidth (Boolean) property of GUIStyle")]
	[VisualLogicBlock("stretchWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylestretchWidthGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable stretchwidthOut;
		
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");			
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both a null input and a value of another type become null through the as cast, so
			// each is reported on Error instead of throwing.
			GUIStyle i = GUIStyleIn.Value as GUIStyle;
			if (i != null)
			{
				stretchwidthOut.Value = i.stretchWidth;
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
