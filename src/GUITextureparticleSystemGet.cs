/*
 * Copies the particleSystem property of the GUITexture in GUITextureIn to particlesystemOut and
 * fires the parameterless trigger; without a GUITexture it sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GUITexture")]
	public class GUITextureparticleSystemGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable particlesystemOut;
		public Variable errorMessage;
		public GUITextureparticleSystemGet()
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
				// On this path particlesystemOut is left untouched from any earlier run.
				ActivateTrigger ("Error");
			}
			else
			{
				if (flagD == flagC)
				{
					// The value read is not checked, so a null result still leaves through the
					// success trigger.
					particlesystemOut.Value = guiTexture.particleSystem;
					ActivateTrigger ();
				}
			}
		}
	}
}
