/*
 * Assigns the integer in depthIn to the depth of a RenderTexture. It then forwards the same
 * texture through RenderTextureOut and fires the unnamed trigger. A null or destroyed texture
 * fires "Error" with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("depth","UnityEngine/RenderTexture", ParentName="RenderTexture Set"),
	 VisualLogicBlockDescription("Sets depth (Int32) property of RenderTexture"),
	]
	public class RenderTexturedepthSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable depthIn;
		public Variable RenderTextureOut;
		public Variable errorMessage;
		public RenderTexturedepthSet ()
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
				// The (int) unboxing throws unless depthIn holds a boxed Int32, and nothing here
				// catches it.
				obj.depth = (int)depthIn.Value;
				RenderTextureOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
