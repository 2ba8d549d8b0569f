/*
 * Assigns the RectOffset in borderIn to the border of the GUITexture in GUITextureIn, passes that
 * same GUITexture to GUITextureOut and fires the parameterless trigger; without a GUITexture it
 * reports an error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("border", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription("Sets border (RectOffset) property of GUITexture")]
	public class GUITextureborderSet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable borderIn;
		public Variable GUITextureOut;
		public Variable errorMessage;

		public GUITextureborderSet()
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
			if(!flagD)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if(flagD == flagC)
				{
					// The cast throws if borderIn holds something that is not a RectOffset, while
					// a null value casts to null without throwing.
					guiTexture.border = (RectOffset)borderIn.Value;
					GUITextureOut.Value = guiTexture;
					ActivateTrigger();
				}
			}
		}
		
	}
}
