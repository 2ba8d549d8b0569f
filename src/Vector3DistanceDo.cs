/*
 * Computes the straight-line distance between two Vector3 inputs when its entry trigger fires and
 * copies both inputs to matching outputs. Every output is written before both trigger methods are
 * called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.Distance()
	/// 
	/// Input parameters:
	///  - a (Vector3)
	///  - b (Vector3)
	/// 
	/// Output parameters:
	///  - a (Vector3)
	///  - b (Vector3)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlockDescription( "Vector3.Distance()\r\n\r\nInput parameters:\r\n - a (Vector3)\r\n - b (Vector3)\r\n\r\nOutput parameters:\r\n - a (Vector3)\r\n - b (Vector3)\r\n - result (Single)\r\n")]
	[VisualLogicBlock( "Distance", "Math/Vector3", ParentName = "Vector3 Do" )]
	public class Vector3DistanceDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable result;

		public Vector3DistanceDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// Distance is the length of a minus b, so argument order does not matter: (0,0,0) and
			// (3,4,0) give 5. Both Values must hold boxed Vector3s or the cast throws.
			this.result.Value = Vector3.Distance((Vector3)this.aIn.Value, (Vector3)this.bIn.Value);
			this.aOut.Value = this.aIn.Value;
			this.bOut.Value = this.bIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
