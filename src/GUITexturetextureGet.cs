/*
 * Reads the texture assigned to a GUITexture into textureOut and fires the parameterless trigger,
 * or sets errorMessage and fires Error when GUITextureIn holds no GUITexture.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("texture", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	[VisualLogicBlockDescription("Return texture (Texture) property of GUITexture")]
	public class GUITexturetextureGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable textureOut;
		public Variable errorMessage;
		public GUITexturetextureGet()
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
			// A value of another type becomes null through the as cast and is reported with the
			// same message.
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
					textureOut.Value = guiTexture.texture;
					ActivateTrigger ();
				}
			}
		}
	}
}
