/*
 * Assigns the integer in heightIn to the height of a RenderTexture. It then forwards that same
 * texture through RenderTextureOut and fires the unnamed trigger. A null or destroyed texture
 * fires "Error" with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("height","UnityEngine/RenderTexture", ParentName="RenderTexture Set"),
	 VisualLogicBlockDescription("Sets height (Int32) property of RenderTexture"),
	]
	public class RenderTextureheightSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable heightIn;
		public Variable RenderTextureOut;
		public Variable errorMessage;
		public RenderTextureheightSet ()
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
				// The (int) unboxing throws unless heightIn holds a boxed Int32. The texture is a
				// reference, so every holder sees the new height.
				obj.height = (int)heightIn.Value;
				RenderTextureOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
