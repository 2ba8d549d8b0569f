/*
 * Measures the angle between two Vector3 inputs when its entry trigger fires and copies both
 * inputs to matching outputs. In() computes result first, copies the inputs across, and only then
 * calls both trigger methods, so anything run from those calls can read this run's values.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.Angle()
	/// 
	/// Input parameters:
	///  - from (Vector3)
	///  - to (Vector3)
	/// 
	/// Output parameters:
	///  - from (Vector3)
	///  - to (Vector3)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlock( "Angle", "Math/Vector3", ParentName = "Vector3 Do" )]
	[VisualLogicBlockDescription( "Vector3.Angle()\r\n\r\nInput parameters:\r\n - from (Vector3)\r\n - to (Vector3)\r\n\r\nOutput parameters:\r\n - from (Vector3)\r\n - to (Vector3)\r\n - result (Single)\r\n")]
	public class Vector3AngleDo : LogicBlock
	{
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable result;

		public Vector3AngleDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// Vector3.Angle returns 0 to 180 degrees and is never signed: (1,0,0) to (0,1,0) gives
			// 90. If a Value is not a boxed Vector3, the unboxing cast throws before any output is
			// written.
			this.result.Value = Vector3.Angle((Vector3)this.fromIn.Value, (Vector3)this.toIn.Value);
			this.fromOut.Value = this.fromIn.Value;
			this.toOut.Value = this.toIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
