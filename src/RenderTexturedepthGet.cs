/*
 * Reads the depth of a RenderTexture input into depthOut and fires the unnamed trigger. A null
 * input, or one that is not a RenderTexture, writes a message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("depth","UnityEngine/RenderTexture", ParentName="RenderTexture Get"),
	 VisualLogicBlockDescription("Return depth (Int32) property of RenderTexture"),
	]
	public class RenderTexturedepthGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable depthOut;
		public Variable errorMessage;
		public RenderTexturedepthGet ()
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
			// RenderTexture is a UnityEngine.Object, whose overloaded != also treats a destroyed
			// texture as null. c is always true, so the second branch is the non-null case.
			bool b = (obj != null);
			if (!b) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger ("Error");
			} else if (b == c) {
				depthOut.Value = obj.depth;
				ActivateTrigger ();
			}
		}
	}
}
