/*
 * Visual logic block that sets a GUIStyle's clipping mode from clippingIn. It forwards the same
 * style through GUIStyleOut and fires the success trigger. If GUIStyleIn holds no GUIStyle, only
 * errorMessage is written and Error fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescriptionAttribute("Sets clipping (TextClipping) property of GUIStyle")]
	[VisualLogicBlock("clipping", "UnityEngine/GUIStyle", ParentName = "GUIStyle Set" )]
	public class GUIStyleclippingSet : LogicBlock
    {
		public Variable GUIStyleIn;
		
		public Variable clippingIn;
		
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
				// A value that cannot be cast to TextClipping throws here, leaving GUIStyleOut
				// unchanged. A successful cast changes the style object in place rather than a
				// copy.
				i.clipping = (TextClipping)clippingIn.Value;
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
