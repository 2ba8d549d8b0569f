/*
 * Limits the length of a Vector3 input to a given maximum when its entry trigger fires, and copies
 * both inputs to matching outputs. In() writes result, then the two copies, then calls both
 * trigger methods. GetUseCustomTriggers returning true pairs with the ActivateCustomTriggers call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.ClampMagnitude()
	/// 
	/// Input parameters:
	///  - vector (Vector3)
	///  - maxLength (Single)
	/// 
	/// Output parameters:
	///  - vector (Vector3)
	///  - maxLength (Single)
	///  - result (Vector3)
	/// </summary>
	[VisualLogicBlock( "ClampMagnitude", "Math/Vector3", ParentName = "Vector3 Do" )]
	[VisualLogicBlockDescription( "Vector3.ClampMagnitude()\r\n\r\nInput parameters:\r\n - vector (Vector3)\r\n - maxLength (Single)\r\n\r\nOutput parameters:\r\n - vector (Vector3)\r\n - maxLength (Single)\r\n - result (Vector3)\r\n")]
	public class Vector3ClampMagnitudeDo : LogicBlock
	{
		public Variable vectorIn;
		public Variable vectorOut;
		public Variable maxLengthIn;
		public Variable maxLengthOut;
		public Variable result;

		public Vector3ClampMagnitudeDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// The direction is kept and only the length shrinks: (3,4,0) with maxLength 2 gives
			// (1.2,1.6,0), while maxLength 10 returns the vector unchanged. maxLengthIn must hold
			// a boxed float, because a boxed int or double makes this cast throw.
			this.result.Value = Vector3.ClampMagnitude((Vector3)this.vectorIn.Value, (float)this.maxLengthIn.Value);
			this.vectorOut.Value = this.vectorIn.Value;
			this.maxLengthOut.Value = this.maxLengthIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
