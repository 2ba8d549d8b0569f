/*
 * Reads the guiTexture property of a GUITexture and outputs it through guitextureOut, or sends a
 * null or wrongly typed input to the Error trigger with a message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUITexture")]
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[Obsolete]
	public class GUITextureguiTextureGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable guitextureOut;
		public Variable errorMessage;
		public GUITextureguiTextureGet()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			// Error is registered alongside Exit so that the ActivateTrigger("Error") call in In
			// has a matching output.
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
					guitextureOut.Value = guiTexture.guiTexture;
					ActivateTrigger ();
				}
			}
		}
	}
}
