/*
 * Copies the audio property of the GUITexture in GUITextureIn to audioOut and fires the
 * parameterless trigger; a null or wrongly typed input instead sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return audio (AudioSource) property of GUITexture")]
	[VisualLogicBlockAttribute("audio", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[Obsolete]
	public class GUITextureaudioGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable audioOut;
		public Variable errorMessage;
		public GUITextureaudioGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// The Error name registered here is the same literal that In passes when the input is
			// missing, so the two must stay in step.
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
					audioOut.Value = guiTexture.audio;
					ActivateTrigger ();
				}
			}
		}
	}
}
