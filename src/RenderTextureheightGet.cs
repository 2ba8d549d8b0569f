/*
 * Reads the height of a RenderTexture input into heightOut and fires the unnamed trigger. A null
 * or non-RenderTexture input writes a message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("height","UnityEngine/RenderTexture", ParentName="RenderTexture Get"),
	 VisualLogicBlockDescription("Return height (Int32) property of RenderTexture"),
	]
	public class RenderTextureheightGet : LogicBlock
	{
		public Variable RenderTextureIn;
		public Variable heightOut;
		public Variable errorMessage;
		public RenderTextureheightGet ()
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
			// Unity's overloaded != makes a destroyed texture count as null here too. Since c is
			// always true, the else branch is simply the non-null case.
			bool b = (obj != null);
			if (!b) {
				errorMessage.Value = "RenderTexture is NULL";
				ActivateTrigger ("Error");
			} else if (b == c) {
				heightOut.Value = obj.height;
				ActivateTrigger ();
			}
		}
	}
}
