/*
 * Reads the renderer property of a GUITexture from GUITextureIn into rendererOut and fires the
 * parameterless trigger, or fills errorMessage and fires Error when the input is null or not a
 * GUITexture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockAttribute("renderer", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of GUITexture")]
	public class GUITexturerendererGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable rendererOut;
		public Variable errorMessage;
		public GUITexturerendererGet()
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
					// A null renderer is not checked for and still counts as success.
					rendererOut.Value = guiTexture.renderer;
					ActivateTrigger ();
				}
			}
		}
	}
}
