/*
 * Reads the distance of the Plane held in PlaneIn into distanceOut, then fires the default and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("distance", "UnityEngine/Plane", ParentName = "Plane Get")]
	[VisualLogicBlockDescription("Return distance (Single) property of Plane")]
	public class PlanedistanceGet : LogicBlock
	{
		public Variable PlaneIn;
		public Variable distanceOut;

		public PlanedistanceGet() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Plane instance = (Plane)PlaneIn.Value;
			
			// Signed distance from the origin to the plane along its normal; a plane with normal
			// (0, 1, 0) through (0, 2, 0) has distance -2.
			distanceOut.Value = instance.distance;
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
