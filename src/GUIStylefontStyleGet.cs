/*
 * Visual logic block that reads a GUIStyle's FontStyle value into fontstyleOut and fires the
 * success trigger. A null or non-GUIStyle input instead writes errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return fontStyle (FontStyle) property of GUIStyle")]
	[VisualLogicBlock("fontStyle", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylefontStyleGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fontstyleOut;
		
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
				fontstyleOut.Value = i.fontStyle;
				// Fired only after fontstyleOut is filled, so the success path always sees this
				// call's value.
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
