/*
 * Visual logic block that writes fixedWidthIn onto a GUIStyle's fixedWidth. It then passes the
 * same style to GUIStyleOut and fires the success trigger. A missing or wrong-typed style input
 * goes to errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets fixedWidth (Single) property of GUIStyle")]
	[VisualLogicBlock("fixedWidth", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylefixedWidthSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fixedWidthIn;
		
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
				// If fixedWidthIn cannot be cast to float, this line throws and neither
				// GUIStyleOut nor any trigger is touched. On success the incoming style object
				// itself carries the new width.
				i.fixedWidth = (float)fixedWidthIn.Value;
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
