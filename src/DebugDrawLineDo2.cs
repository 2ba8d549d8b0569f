/*
 * Draws a debug line from start to end in the given colour, using the overload that takes no
 * duration or depth test, then copies each input to its output and fires its triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Debug.DrawLine()

Input parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)

Output parameters:
 - start (Vector3)
 - end (Vector3)
 - color (Color)
")]
	[VisualLogicBlockAttribute("DrawLine", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugDrawLineDo2 : LogicBlock
	{
		
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;
		public Variable colorIn;
		public Variable colorOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The three casts must match Vector3, Vector3 and Color exactly; a null or differently
			// typed input throws here, before any output is set.
			UnityEngine.Debug.DrawLine((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)endIn.Value, (UnityEngine.Color)colorIn.Value);
			
			// Passing the inputs straight through lets later blocks read the same points and
			// colour.
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;
			colorOut.Value = colorIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
