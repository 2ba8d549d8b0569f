/*
 * Draws a debug line between two points using the overload that takes only start and end, then
 * copies both points to their outputs and fires its triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("DrawLine", "UnityEngine/Debug", ParentName = "Debug Do")]
	[VisualLogicBlockDescriptionAttribute(@"Debug.DrawLine()

Input parameters:
 - start (Vector3)
 - end (Vector3)

Output parameters:
 - start (Vector3)
 - end (Vector3)
")]
	public class DebugDrawLineDo3 : LogicBlock
	{
		
		public Variable startIn;
		public Variable startOut;
		public Variable endIn;
		public Variable endOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// Both inputs must hold Vector3 values; a null or other type makes the cast throw
			// before the outputs are written.
			UnityEngine.Debug.DrawLine((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)endIn.Value);
			
			// The outputs echo the inputs, so chained blocks can reuse them.
			startOut.Value = startIn.Value;
			endOut.Value = endIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
