/*
 * Visual logic block that sets a GUIStyle's contentOffset from contentOffsetIn. It passes the
 * modified style on through GUIStyleOut and then fires the success trigger. A null or non-GUIStyle
 * input leads to errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets contentOffset (Vector2) property of GUIStyle")]
	[VisualLogicBlock("contentOffset", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylecontentOffsetSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable contentOffsetIn;
		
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
				// The cast throws if contentOffsetIn does not hold a Vector2, before GUIStyleOut
				// is set. The struct value is copied into the style, which is changed in place.
				i.contentOffset = (Vector2)contentOffsetIn.Value;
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
