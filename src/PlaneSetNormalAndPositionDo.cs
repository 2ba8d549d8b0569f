/*
 * Wraps Plane.SetNormalAndPosition: In reads a Plane from PlaneIn and resets it to pass through
 * inPoint with inNormal as its normal. It writes the changed plane to result, copies both vectors
 * to their outputs, and fires the default and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetNormalAndPosition", "UnityEngine/Plane", ParentName = "Plane Do")]
	[VisualLogicBlockDescription("Plane.SetNormalAndPosition()\r\n\r\n" +
		"Input parameters:\r\n" +
		" - Plane Instance (Plane)\r\n" +
		" - inNormal (Vector3)\r\n" +
		" - inPoint (Vector3)\r\n\r\n" +
		"Output parameters:\r\n" +
		" - inNormal (Vector3)\r\n" +
		" - inPoint (Vector3)\r\n"
	)]
	public class PlaneSetNormalAndPositionDo : LogicBlock
	{
		public Variable PlaneIn;
		public Variable inNormalIn;
		public Variable inNormalOut;

		public Variable inPointIn;
		public Variable inPointOut;

		public Variable result;

		public PlaneSetNormalAndPositionDo() { }

		public override void OnInitializeDefaultData()
		{
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Read input values.
			Plane instance = (Plane)PlaneIn.Value;
			
			// Execute block code.
			instance.SetNormalAndPosition((Vector3)inNormalIn.Value, (Vector3)inPointIn.Value);

			// Write output values.
			inNormalOut.Value = inNormalIn.Value;
			inPointOut.Value = inPointIn.Value;
			result.Value = instance;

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
