/*
 * Reports the squared length of a Vector3 input when its entry trigger fires and copies the input
 * to aOut before calling both trigger methods.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.SqrMagnitude()
	/// 
	/// Input parameters:
	///  - a (Vector3)
	/// 
	/// Output parameters:
	///  - a (Vector3)
	///  - result (Single)
	/// </summary>
	[VisualLogicBlockDescription( "Vector3.SqrMagnitude()\r\n\r\nInput parameters:\r\n - a (Vector3)\r\n\r\nOutput parameters:\r\n - a (Vector3)\r\n - result (Single)\r\n")]
	[VisualLogicBlock( "SqrMagnitude", "Math/Vector3", ParentName = "Vector3 Do" )]
	public class Vector3SqrMagnitudeDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable result;

		public Vector3SqrMagnitudeDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// No square root is taken: (3,4,0) gives 25, not 5, so compare the result against
			// squared thresholds, such as 4 for a distance of 2.
			this.result.Value = Vector3.SqrMagnitude((Vector3)this.aIn.Value);
			this.aOut.Value = this.aIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
