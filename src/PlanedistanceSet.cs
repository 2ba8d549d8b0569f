/*
 * Replaces the distance of the Plane from PlaneIn with distanceIn, writes the result to PlaneOut,
 * then fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("distance", "UnityEngine/Plane", ParentName = "Plane Set")]
	[VisualLogicBlockDescription("Sets distance (Single) property of Plane")]
	public class PlanedistanceSet : LogicBlock
	{
		public Variable PlaneIn;
		public Variable distanceIn;
		public Variable PlaneOut;
		public Variable errorMessage;

		public PlanedistanceSet() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Plane instance = (Plane)PlaneIn.Value;
			
			instance.distance = (float)distanceIn.Value;
			// Only PlaneOut carries the change, because instance is a copy of the struct and
			// PlaneIn still holds the old distance.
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
