/*
 * Reads the particleEmitter property of a GUITexture into particleemitterOut and signals success
 * through the parameterless trigger, or reports a null or wrongly typed GUITextureIn through
 * errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GUITexture")]
	[Obsolete]
	public class GUITextureparticleEmitterGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable particleemitterOut;
		public Variable errorMessage;
		public GUITextureparticleEmitterGet()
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
			// Unity's overloaded != treats a destroyed GUITexture as null, so it also takes the
			// error branch.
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
					particleemitterOut.Value = guiTexture.particleEmitter;
					ActivateTrigger ();
				}
			}
		}
	}
}
