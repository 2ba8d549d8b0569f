/*
 * Turns a GUITexture on or off by writing the boolean from enabledIn to its enabled property, then
 * passes the same GUITexture on through GUITextureOut; a missing GUITexture fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of GUITexture")]
	[Obsolete]
	public class GUITextureenabledSet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable enabledIn;
		public Variable GUITextureOut;
		public Variable errorMessage;
		public GUITextureenabledSet()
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
					// enabledIn must hold a bool for this cast to succeed.
					guiTexture.enabled = (bool)enabledIn.Value;
					// The output is set only after the property write, so it carries the already
					// updated GUITexture.
					GUITextureOut.Value = guiTexture;
					ActivateTrigger();
				}
			}
		}
		
	}
}
