/*
 * Draws a debug ray from start along dir with the given colour, duration and depth test, then
 * copies every input to its matching output so later blocks can reuse the same values, and fires
 * its triggers.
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
 - depthTest (Boolean)

Output parameters:
 - start (Vector3)
 - dir (Vector3)
 - color (Color)
 - duration (Single)
 - depthTest (Boolean)
")]
	public class DebugDrawRayDo3 : LogicBlock
	{
		
		public Variable startIn;
		public Variable startOut;
		public Variable dirIn;
		public Variable dirOut;
		public Variable colorIn;
		public Variable colorOut;
		public Variable durationIn;
		public Variable durationOut;
		public Variable depthTestIn;
		public Variable depthTestOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The ray ends at start plus dir; each input is cast to the exact type this overload
			// takes, so a null value or, for example, a double in durationIn throws before any
			// output is set.
			UnityEngine.Debug.DrawRay((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)dirIn.Value, (UnityEngine.Color)colorIn.Value, (float)durationIn.Value, (bool)depthTestIn.Value);
			
			startOut.Value = startIn.Value;
			dirOut.Value = dirIn.Value;
			colorOut.Value = colorIn.Value;
			durationOut.Value = durationIn.Value;
			depthTestOut.Value = depthTestIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
