/*
 * Fetches the border RectOffset of a GUITexture from GUITextureIn into borderOut, with a null
 * check that sends failures to the Error trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("border", "UnityEngine/GUITexture", ParentName = "GUITexture Get")]
	[VisualLogicBlockDescription("Return border (RectOffset) property of GUITexture")]
	public class GUITextureborderGet : LogicBlock
	{
		public Variable GUITextureIn;
		public Variable borderOut;
		/// <summary>
		/// This is written only on the failure path, so a later successful run leaves any earlier
		/// message in place.
		/// </summary>
		public Variable errorMessage;
		public GUITextureborderGet()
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
			// Unity overloads != for its objects, so a destroyed GUITexture also counts as null
			// here.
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
					borderOut.Value = guiTexture.border;
					ActivateTrigger ();
				}
			}
		}
	}
}
