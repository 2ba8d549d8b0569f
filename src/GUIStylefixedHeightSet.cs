/*
 * Visual logic block that writes fixedHeightIn onto a GUIStyle's fixedHeight. It forwards that
 * same style through GUIStyleOut and fires the success trigger. If there is no GUIStyle input,
 * only errorMessage is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets fixedHeight (Single) property of GUIStyle")]
	[VisualLogicBlock("fixedHeight", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylefixedHeightSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fixedHeightIn;
		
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
				// The float cast throws when fixedHeightIn holds a value that cannot be cast to
				// float, before GUIStyleOut or a trigger is reached. Otherwise the style object is
				// changed in place.
				i.fixedHeight = (float)fixedHeightIn.Value;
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
