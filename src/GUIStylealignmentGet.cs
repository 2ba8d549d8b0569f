/*
 * Visual logic block that reads a GUIStyle's text alignment. In copies the TextAnchor to
 * alignmentOut and fires the success trigger, or writes errorMessage and fires Error when there is
 * no style.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return alignment (TextAnchor) property of GUIStyle")]
	[VisualLogicBlock("alignment", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylealignmentGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable alignmentOut;
		
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");			
			RegisterOutputTrigger("Error");			
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty input and for a value that is not a
			// GUIStyle, so both cases take the Error branch.
			GUIStyle i = GUIStyleIn.Value as GUIStyle;
			if (i != null)
			{
				alignmentOut.Value = i.alignment;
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
