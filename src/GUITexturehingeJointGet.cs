/*
 * Fetches the hingeJoint property from the GUITexture in GUITextureIn and stores it in
 * hingejointOut before firing the parameterless trigger; a missing GUITexture sets errorMessage
 * and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of GUITexture")]
	public class GUITexturehingeJointGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable hingejointOut;
		/// <summary>
		/// This is set only on the failure path and never cleared, so a message from an earlier
		/// failed run remains after later successes.
		/// </summary>
		public Variable errorMessage;
		public GUITexturehingeJointGet()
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
					hingejointOut.Value = guiTexture.hingeJoint;
					ActivateTrigger ();
				}
			}
		}
	}
}
