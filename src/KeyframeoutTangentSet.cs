/*
 * Replaces the outTangent of an incoming Keyframe and publishes the changed keyframe on
 * KeyframeOut. It then fires the regular trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("outTangent", "UnityEngine/Keyframe", ParentName = "Keyframe Set")]
	[VisualLogicBlockDescription(@"Sets outTangent (Single) property of Keyframe")]
	public class KeyframeoutTangentSet : LogicBlock 
	{	
		public Variable KeyframeIn;
		public Variable outTangentIn;
		public Variable KeyframeOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{

            // Keyframe is a struct, so this is a copy. The edit reaches later blocks only through
            // KeyframeOut, and KeyframeIn keeps its old tangent.
            Keyframe keyframe = (Keyframe)KeyframeIn.Value;
            keyframe.outTangent = (float)outTangentIn.Value;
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
