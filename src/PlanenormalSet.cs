/*
 * Replaces the normal of the Plane from PlaneIn with normalIn, writes the changed copy to
 * PlaneOut, then fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("normal", "UnityEngine/Plane", ParentName = "Plane Set")]
	[VisualLogicBlockDescription("Sets normal (Vector3) property of Plane")]
	public class PlanenormalSet : LogicBlock
	{
		public Variable PlaneIn;
		public Variable normalIn;
		public Variable PlaneOut;
		public Variable errorMessage;

		public PlanenormalSet() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Plane instance = (Plane)PlaneIn.Value;
			
			// Only the normal changes; distance keeps its old value, so the plane may no longer
			// pass through the points it did before.
			instance.normal = (Vector3)normalIn.Value;
			PlaneOut.Value = instance;
			// Fire block execution.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
