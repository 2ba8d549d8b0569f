/*
 * Visual logic block that reads a GUIStyle's fontSize (an int) into fontsizeOut and fires the
 * success trigger. If no GUIStyle is supplied, it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return fontSize (Int32) property of GUIStyle")]
	[VisualLogicBlock("fontSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylefontSizeGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fontsizeOut;
		
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast makes an empty input and a value of the wrong type alike null, so
			// neither can throw here; both take the Error branch.
			GUIStyle i = GUIStyleIn.Value as GUIStyle;
			if (i != null)
			{
				fontsizeOut.Value = i.fontSize;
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
