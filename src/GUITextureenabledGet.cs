/*
 * Reports whether a GUITexture is enabled by copying its boolean enabled property into enabledOut,
 * or sets errorMessage and fires Error when GUITextureIn holds no GUITexture.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("enabled", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of GUITexture")]
	[Obsolete]
	public class GUITextureenabledGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable enabledOut;
		public Variable errorMessage;

		public GUITextureenabledGet()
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
			bool isObjectLinked = true;
			// Because of the as cast, an input of any other type gives null here and is reported
			// with the same GUITexture is NULL message.
			GUITexture guiTexture = GUITextureIn.Value as GUITexture;

			bool isObjectNotNull = guiTexture != null;
			if (!isObjectNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger ("Error");
			}
			else
			{
				if (isObjectNotNull == isObjectLinked)
				{
					enabledOut.Value = guiTexture.enabled;
					ActivateTrigger ();
				}
			}
		}
	}
}
