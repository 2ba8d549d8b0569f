/*
 * Reads the width of a RenderTexture input into widthOut and fires the unnamed trigger. A null or
 * non-RenderTexture input writes a message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("width","UnityEngine/RenderTexture", ParentName="RenderTexture Get"),
	 VisualLogicBlockDescription("Return width (Int32) property of RenderTexture"),
	]
	public class RenderTexturewidthGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable widthOut;
		public Variable errorMessage;
		public RenderTexturewidthGet ()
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
			// Unity's overloaded != makes a destroyed texture count as null. c is always true, so
			// the else branch runs exactly when b is true.
			bool b = (obj != null);
			if (!b) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger ("Error");
			} else if (b == c) {
				widthOut.Value = obj.width;
				ActivateTrigger ();
			}
		}
	}
}
