/*
 * Visual logic block that reads the Font a GUIStyle uses into fontOut and fires the success
 * trigger. When GUIStyleIn holds no GUIStyle, it writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return font (Font) property of GUIStyle")]
	[VisualLogicBlock("font", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylefontGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fontOut;
		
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
				// A style with no font assigned still counts as success here: fontOut then
				// receives null, and the success trigger fires anyway.
				fontOut.Value = i.font;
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
