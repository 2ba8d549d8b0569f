/*
 * Reads the networkView property of the GUITexture in GUITextureIn into networkviewOut and fires
 * the parameterless trigger, or sets errorMessage and fires Error when there is no GUITexture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of GUITexture")]
	[Obsolete]
	[VisualLogicBlockAttribute("networkView", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	public class GUITexturenetworkViewGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable networkviewOut;
		public Variable errorMessage;
		public GUITexturenetworkViewGet()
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
					// The output is assigned before the trigger is activated, so it already holds
					// the new value at that point.
					networkviewOut.Value = guiTexture.networkView;
					ActivateTrigger ();
				}
			}
		}
	}
}
