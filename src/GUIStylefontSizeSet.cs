/*
 * Visual logic block that sets a GUIStyle's fontSize from fontSizeIn. It hands the same style on
 * through GUIStyleOut and fires the success trigger. A missing or wrong-typed style input goes to
 * errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets fontSize (Int32) property of GUIStyle")]
	[VisualLogicBlock("fontSize", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylefontSizeSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fontSizeIn;
		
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
				// The int cast throws if fontSizeIn holds a value that cannot be cast to int,
				// before GUIStyleOut is written. Otherwise the style object is updated in place.
				i.fontSize = (int)fontSizeIn.Value;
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
