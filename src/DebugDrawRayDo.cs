/*
 * Draws a debug ray from start along dir in the given colour for the given duration, then copies
 * every input to its matching output and fires its triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("DrawRay", "UnityEngine/Debug", ParentName = "Debug Do")]
	[VisualLogicBlockDescriptionAttribute(@"Debug.DrawRay()

Input parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
 - duration (Single)

Output parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
 - duration (Single)
")]
	public class DebugDrawRayDo : LogicBlock
	{
		
		public Variable startIn;
		public Variable startOut;
		public Variable dirIn;
		public Variable dirOut;
		public Variable colorIn;
		public Variable colorOut;
		public Variable durationIn;
		public Variable durationOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// dir carries both direction and length, so start (0,0,0) with dir (0,2,0) draws to
			// (0,2,0); each input is cast to its exact type, so a null or wrongly typed value
			// throws before any output is set.
			UnityEngine.Debug.DrawRay((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)dirIn.Value, (UnityEngine.Color)colorIn.Value, (float)durationIn.Value);
			
			// The outputs echo the inputs unchanged, so later blocks can reuse them.
			startOut.Value = startIn.Value;
			dirOut.Value = dirIn.Value;
			colorOut.Value = colorIn.Value;
			durationOut.Value = durationIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
