/*
 * Reads the animation property of a GUITexture taken from an input variable and writes it to an
 * output variable, or sets an error message and fires Error when no GUITexture is given.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return animation (Animation) property of GUITexture")]
	[VisualLogicBlockAttribute("animation", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	public class GUITextureanimationGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable animationOut;
		public Variable errorMessage;
		public GUITextureanimationGet()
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
			// The as cast gives null both for an empty input and for a value of another type, so
			// either one goes to the error branch.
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
					animationOut.Value = guiTexture.animation;
					ActivateTrigger ();
				}
			}
		}
	}
}
