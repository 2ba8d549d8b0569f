/*
 * Visual logic block that assigns fontIn as a GUIStyle's Font. It forwards the style through
 * GUIStyleOut and fires the success trigger. A null or non-GUIStyle input writes errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets font (Font) property of GUIStyle")]
	[VisualLogicBlock("font", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylefontSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fontIn;
		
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
				// Font is a reference type, so a null fontIn passes the cast and clears the
				// style's font. A value of another type makes the cast throw before the output is
				// set.
				i.font = (Font)fontIn.Value;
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
