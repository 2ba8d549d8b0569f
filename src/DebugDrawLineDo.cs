/*
 * Draws a debug line from start to end with the given colour, duration and depth test, then copies
 * every input to its matching output so later blocks can reuse the same values, and fires its
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Debug.DrawLine()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
 - duration (Single)
 - depthTest (Boolean)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
 - duration (Single)
 - depthTest (Boolean)
")]
	[VisualLogicBlockAttribute("DrawLine", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugDrawLineDo : LogicBlock
	{
		
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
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
			
			// Each input is cast to the exact type this Debug.DrawLine overload takes, so a null
			// or differently typed value, such as a double in durationIn, throws before any output
			// is set.
			UnityEngine.Debug.DrawLine((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)endIn.Value, (UnityEngine.Color)colorIn.Value, (float)durationIn.Value, (bool)depthTestIn.Value);
			
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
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
