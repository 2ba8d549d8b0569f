/*
 * Outputs the rigidbody property of the GUITexture in GUITextureIn through rigidbodyOut, or
 * reports a missing GUITexture through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of GUITexture")]
	[Obsolete]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	public class GUITexturerigidbodyGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable rigidbodyOut;
		/// <summary>
		/// This is written only when the input check fails and is never cleared, so an old message
		/// can remain after later successful runs.
		/// </summary>
		public Variable errorMessage;
		public GUITexturerigidbodyGet()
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
					rigidbodyOut.Value = guiTexture.rigidbody;
					ActivateTrigger ();
				}
			}
		}
	}
}
