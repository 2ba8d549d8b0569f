/*
 * Reads the isPowerOfTwo flag of a RenderTexture input into ispoweroftwoOut and fires the unnamed
 * trigger. A null or non-RenderTexture input writes a message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isPowerOfTwo","UnityEngine/RenderTexture", ParentName="RenderTexture Get"),
	 VisualLogicBlockDescription("Return isPowerOfTwo (Boolean) property of RenderTexture"),
	]
	public class RenderTextureisPowerOfTwoGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable ispoweroftwoOut;
		public Variable errorMessage;
		public RenderTextureisPowerOfTwoGet ()
		{
		}
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			bool c = true;
			RenderTexture obj = RenderTextureIn.Value as RenderTexture;
			// b uses Unity's overloaded null comparison, so a destroyed texture also goes to
			// "Error". c is always true, which makes the second test the same as b.
			bool b = (obj != null);
			if (!b) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger ("Error");
			} else if (b == c) {
				ispoweroftwoOut.Value = obj.isPowerOfTwo;
				ActivateTrigger ();
			}
		}
	}
}
