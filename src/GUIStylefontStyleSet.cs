/*
 * Visual logic block that writes fontStyleIn onto a GUIStyle's fontStyle. It forwards the modified
 * style through GUIStyleOut and then fires the success trigger. If GUIStyleIn holds no GUIStyle,
 * only errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets fontStyle (FontStyle) property of GUIStyle")]
	[VisualLogicBlock("fontStyle", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStylefontStyleSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable fontStyleIn;
		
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
				// A value that cannot be cast to FontStyle throws here, with no output written and
				// no trigger fired. On success the incoming style object itself changes.
				i.fontStyle = (FontStyle)fontStyleIn.Value;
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
