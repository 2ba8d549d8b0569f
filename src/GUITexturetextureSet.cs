/*
 * Assigns the Texture in textureIn to the GUITexture in GUITextureIn, forwards that GUITexture
 * through GUITextureOut and fires the parameterless trigger; a missing GUITexture sets
 * errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("texture", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription("Sets texture (Texture) property of GUITexture")]
	public class GUITexturetextureSet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable textureIn;
		public Variable GUITextureOut;
		public Variable errorMessage;

		public GUITexturetextureSet(){ }

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool flagC = true;
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			bool flagD = guiTexture != null;
			if(!flagD)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if(flagD == flagC)
				{
					// The cast throws on a value that is not a Texture, while a null textureIn
					// value casts to null without error.
					guiTexture.texture = (Texture)textureIn.Value;
					GUITextureOut.Value = guiTexture;
					ActivateTrigger();
				}
			}
		}
		
	}
}
