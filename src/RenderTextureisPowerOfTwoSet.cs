/*
 * Assigns the boolean in isPowerOfTwoIn to the isPowerOfTwo flag of a RenderTexture. It then
 * forwards the same texture through RenderTextureOut and fires the unnamed trigger. A null or
 * destroyed texture sends a message down "Error".
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isPowerOfTwo","UnityEngine/RenderTexture", ParentName="RenderTexture Set"),
	 VisualLogicBlockDescription("Sets isPowerOfTwo (Boolean) property of RenderTexture"),
	]
	public class RenderTextureisPowerOfTwoSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable isPowerOfTwoIn;
		public Variable RenderTextureOut;
		public Variable errorMessage;
		public RenderTextureisPowerOfTwoSet ()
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
			bool b = (obj != null);
			if (!b) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger ("Error");
			} else if (b == c) {
				// The (bool) unboxing throws unless the input holds a boxed Boolean, and nothing
				// here catches it. The flag is set on the shared texture itself.
				obj.isPowerOfTwo = (bool)isPowerOfTwoIn.Value;
				RenderTextureOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
