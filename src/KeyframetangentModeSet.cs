/*
 * Writes a new tangentMode into a copy of the incoming Keyframe and publishes that copy on
 * KeyframeOut. It then fires the regular trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tangentMode", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	[VisualLogicBlockDescription(@"Sets tangentMode (Int32) property of Keyframe")]
	public class KeyframetangentModeSet : LogicBlock 
	{	
		public Variable KeyframeIn;
		public Variable tangentModeIn;
		public Variable KeyframeOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{

            Keyframe keyframe = (Keyframe)KeyframeIn.Value;
            // Because Keyframe is a struct, this assignment changes only the local copy until the
            // next line stores it in KeyframeOut.
            keyframe.tangentMode = (int)tangentModeIn.Value;
            KeyframeOut.Value = keyframe;
            ActivateTrigger();
            ActivateCustomTriggers();

		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
