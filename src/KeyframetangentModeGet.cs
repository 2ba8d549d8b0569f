/*
 * Reads the tangentMode integer from the Keyframe held in KeyframeIn and writes it to
 * tangentmodeOut. It then fires the regular trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tangentMode", "UnityEngine/Keyframe", ParentName = "Keyframe Get")]
	[VisualLogicBlockDescription("Return tangentMode (Int32) property of Keyframe")]
	public class KeyframetangentModeGet : LogicBlock 
	{	
		public Variable KeyframeIn;
		public Variable tangentmodeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");		
		}

		[EntryTrigger]
		public void In() 
		{
			Keyframe instance = (Keyframe)KeyframeIn.Value;
			tangentmodeOut.Value = instance.tangentMode;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts the block into the custom triggers that In fires after the regular
		/// one.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
