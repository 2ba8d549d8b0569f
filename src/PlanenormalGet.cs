/*
 * Reads the normal of the Plane held in PlaneIn into normalOut, then fires the default and custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("normal", "UnityEngine/Plane", ParentName = "Plane Get")]
	[VisualLogicBlockDescription("Return normal (Vector3) property of Plane")]
	public class PlanenormalGet : LogicBlock
	{
		public Variable PlaneIn;
		public Variable normalOut;

		public PlanenormalGet() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			Plane instance = (Plane)PlaneIn.Value;
			
			// Copied out as a Vector3 value, so later edits to the plane do not change normalOut.
			normalOut.Value = instance.normal;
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
