/*
 * Visual logic block that sets a GUIStyle's text alignment. In writes alignmentIn onto the style
 * from GUIStyleIn, hands that style on through GUIStyleOut and fires the success trigger. A
 * missing style or one of another type goes to Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets alignment (TextAnchor) property of GUIStyle")]
	[VisualLogicBlock("alignment", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylealignmentSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable alignmentIn;
		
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
				// The explicit cast throws if alignmentIn holds something that cannot become a
				// TextAnchor, before GUIStyleOut or any trigger is reached. GUIStyle is a class,
				// so the incoming style object itself is changed.
				i.alignment = (TextAnchor)alignmentIn.Value;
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
