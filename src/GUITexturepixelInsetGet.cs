/*
 * Reads the pixelInset Rect of a GUITexture from GUITextureIn into pixelinsetOut, or sets
 * errorMessage and fires Error when no GUITexture is present.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return pixelInset (Rect) property of GUITexture")]
	[VisualLogicBlockAttribute("pixelInset", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	public class GUITexturepixelInsetGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable pixelinsetOut;
		public Variable errorMessage;
		public GUITexturepixelInsetGet()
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
					// Rect is a struct, so the value stored here is a copy and does not track
					// later changes to the GUITexture.
					pixelinsetOut.Value = guiTexture.pixelInset;
					ActivateTrigger ();
				}
			}
		}
	}
}
