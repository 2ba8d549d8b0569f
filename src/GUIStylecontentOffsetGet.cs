/*
 * Visual logic block that reads a GUIStyle's contentOffset into contentoffsetOut and fires the
 * success trigger. If no GUIStyle arrives, it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return contentOffset (Vector2) property of GUIStyle")]
	[VisualLogicBlock("contentOffset", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStylecontentOffsetGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable contentoffsetOut;
		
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
				// Vector2 is a struct, so the output holds a copy: later changes to the style's
				// offset do not reach contentoffsetOut.
				contentoffsetOut.Value = i.contentOffset;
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
