/*
 * Looks up the collider property of the GUITexture in GUITextureIn, stores it in colliderOut and
 * fires the parameterless trigger, or fills errorMessage and fires Error when the input is null or
 * of another type.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider (Collider) property of GUITexture")]
	[VisualLogicBlockAttribute("collider", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[Obsolete]
	public class GUITexturecolliderGet : LogicBlock
	{
		public Variable GUITextureIn;
		/// <summary>
		/// This is written only on success, so after a failure it keeps whatever it held before.
		/// </summary>
		public Variable colliderOut;
		public Variable errorMessage;
		public GUITexturecolliderGet()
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
					colliderOut.Value = guiTexture.collider;
					ActivateTrigger ();
				}
			}
		}
	}
}
