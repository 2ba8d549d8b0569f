/*
 * Writes the Rect from pixelInsetIn to the pixelInset of the GUITexture in GUITextureIn, then
 * hands that GUITexture on through GUITextureOut and fires the parameterless trigger; a missing
 * GUITexture goes to Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("pixelInset", "UnityEngine/GUITexture", ParentName = "GUITexture Set")]
	[VisualLogicBlockDescription("Sets pixelInset (Rect) property of GUITexture")]
	public class GUITexturepixelInsetSet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable pixelInsetIn;
		public Variable GUITextureOut;
		public Variable errorMessage;

		public GUITexturepixelInsetSet(){ }

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool isObjectLinked = true;

			GUITexture guiTexture = GUITextureIn.Value as GUITexture;
			bool isGUITextureObject = guiTexture != null;
			if(!isGUITextureObject)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
			}
			else
			{
				if(isGUITextureObject == isObjectLinked)
				{
					// pixelInsetIn must hold a Rect for this cast to succeed.
					guiTexture.pixelInset = (Rect)pixelInsetIn.Value;
					// GUITextureOut receives the same object that was just modified, not a new
					// one.
					GUITextureOut.Value = guiTexture;
					ActivateTrigger();
				}
			}
		}
		
	}
}
