/*
 * Draws a debug ray from start along dir using the overload that takes only those two vectors,
 * then copies both to their outputs and fires its triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute(@"Debug.DrawRay()

Input parameters:
 - start (Vector3)
 - dir (Vector3)

Output parameters:
 - start (Vector3)
 - dir (Vector3)
")]
	[VisualLogicBlockAttribute("DrawRay", "UnityEngine/Debug", ParentName = "Debug Do")]
	public class DebugDrawRayDo2 : LogicBlock
	{
		
		public Variable startIn;
		public Variable startOut;
		public Variable dirIn;
		public Variable dirOut;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The length of dir sets the drawn length, so a dir of (0,0,3) gives a three-unit ray;
			// both inputs must hold Vector3 values or the cast throws.
			UnityEngine.Debug.DrawRay((UnityEngine.Vector3)startIn.Value, (UnityEngine.Vector3)dirIn.Value);
			
			// The outputs echo the inputs.
			startOut.Value = startIn.Value;
			dirOut.Value = dirIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
