/*
 * Outputs the light property of a GUITexture through lightOut, with a null check on the input that
 * sends failures to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return light (Light) property of GUITexture")]
	[VisualLogicBlockAttribute("light", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	public class GUITexturelightGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable lightOut;
		public Variable errorMessage;
		public GUITexturelightGet()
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
			// The as cast turns an empty input and any value of another type alike into null, so
			// both report the same message.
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
					// A null light is not checked for and still leaves through the success
					// trigger.
					lightOut.Value = guiTexture.light;
					ActivateTrigger ();
				}
			}
		}
	}
}
