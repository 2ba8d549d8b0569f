/*
 * Assigns the integer in widthIn to the width of a RenderTexture. It then forwards the same
 * texture through RenderTextureOut and fires the unnamed trigger. A null or destroyed texture
 * fires "Error" with a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("width","UnityEngine/RenderTexture", ParentName="RenderTexture Set"),
	 VisualLogicBlockDescription("Sets width (Int32) property of RenderTexture"),
	]
	public class RenderTexturewidthSet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable widthIn;
		public Variable RenderTextureOut;
		public Variable errorMessage;
		public RenderTexturewidthSet ()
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
				// The (int) unboxing throws unless widthIn holds a boxed Int32. The texture is a
				// reference, so the change is seen wherever it is held.
				obj.width = (int)widthIn.Value;
				RenderTextureOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
