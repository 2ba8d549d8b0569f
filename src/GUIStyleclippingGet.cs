/*
 * Visual logic block that reads a GUIStyle's TextClipping mode into clippingOut and fires the
 * success trigger. A null or non-GUIStyle input instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Return clipping (TextClipping) property of GUIStyle")]
	[VisualLogicBlock("clipping", "UnityEngine/GUIStyle", ParentName = "GUIStyle Get" )]
	public class GUIStyleclippingGet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable clippingOut;
		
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
				clippingOut.Value = i.clipping;
				// Fired only after clippingOut is written, so blocks on the success path see the
				// new value.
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
