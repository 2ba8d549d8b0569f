/*
 * Reads the transform property of the GUITexture in GUITextureIn into transformOut and fires the
 * parameterless trigger, or sets errorMessage and fires Error when the input is not a GUITexture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return transform (Transform) property of GUITexture")]
	[VisualLogicBlockAttribute("transform", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[Obsolete]
	public class GUITexturetransformGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable transformOut;
		public Variable errorMessage;

		public GUITexturetransformGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger()]
		public void In()
		{
			bool flagC = true;
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			bool flagD = guiTexture != null;
			if (!flagD)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger ("Error");
			}
			else
			{
				if (flagD == flagC)
				{
					// The output is set before the trigger is activated, so it already holds the
					// Transform when that happens.
					transformOut.Value = guiTexture.transform;
					ActivateTrigger ();
				}
			}
		}
	}
}
