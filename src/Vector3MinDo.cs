/*
 * Builds the component-wise minimum of two Vector3 inputs when its entry trigger fires. Both
 * inputs are copied to matching outputs before both trigger methods are called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using System.Linq;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.Min()
	/// 
	/// Input parameters:
	///  - lhs (Vector3)
	///  - rhs (Vector3)
	/// 
	/// Output parameters:
	///  - lhs (Vector3)
	///  - rhs (Vector3)
	///  - result (Vector3)
	/// </summary>
	[VisualLogicBlock( "Min", "Math/Vector3", ParentName = "Vector3 Do" )]
	[VisualLogicBlockDescription( "Vector3.Min()\r\n\r\nInput parameters:\r\n - lhs (Vector3)\r\n - rhs (Vector3)\r\n\r\nOutput parameters:\r\n - lhs (Vector3)\r\n - rhs (Vector3)\r\n - result (Vector3)\r\n")]
	public class Vector3MinDo : LogicBlock
	{
		public Variable lhsIn;
		public Variable lhsOut;
		public Variable rhsIn;
		public Variable rhsOut;
		public Variable result;

		public Vector3MinDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// Each axis takes the smaller value on its own: (1,5,0) and (3,2,0) give (1,2,0), a
			// vector equal to neither input. The result does not depend on which input is lhs.
			this.result.Value = Vector3.Min((Vector3)this.lhsIn.Value, (Vector3)this.rhsIn.Value);
			this.lhsOut.Value = this.lhsIn.Value;
			this.rhsOut.Value = this.rhsIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
