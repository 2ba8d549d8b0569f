/*
 * Reads the camera property of a GUITexture and places it in cameraOut, firing the parameterless
 * trigger on success and Error when the input is not a GUITexture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return camera (Camera) property of GUITexture")]
	[Obsolete]
	[VisualLogicBlockAttribute("camera", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	public class GUITexturecameraGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable cameraOut;
		public Variable errorMessage;
		public GUITexturecameraGet()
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
					// No check is made on the value read, so a null result still goes out through
					// the success trigger.
					cameraOut.Value = guiTexture.camera;
					ActivateTrigger ();
				}
			}
		}
	}
}
