/*
 * Reads the guiText property of the GUITexture in GUITextureIn into guitextOut and fires the
 * parameterless trigger, falling back to an error message and the Error trigger when no GUITexture
 * is supplied.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiText (GUIText) property of GUITexture")]
	[Obsolete]
	[VisualLogicBlockAttribute("guiText", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	public class GUITextureguiTextGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable guitextOut;
		public Variable errorMessage;
		public GUITextureguiTextGet()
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
					// Whatever the property returns, including null, is passed on unchecked as a
					// success.
					guitextOut.Value = guiTexture.guiText;
					ActivateTrigger ();
				}
			}
		}
	}
}
