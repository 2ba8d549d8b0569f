/*
 * Multiplies a Vector3 input by a scale vector, component by component, when its entry trigger
 * fires. The product goes to result and scaleIn is copied to scaleOut before both trigger methods
 * are called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.Scale()
	/// 
	/// Input parameters:
	///  - Vector3 Instance (Vector3)
	///  - scale (Vector3)
	/// 
	/// Output parameters:
	///  - scale (Vector3)
	/// </summary>
	[VisualLogicBlock( "Scale", "Math/Vector3", ParentName = "Vector3 Do" )]
	[VisualLogicBlockDescription( "Vector3.Scale()\r\n\r\nInput parameters:\r\n - Vector3 Instance (Vector3)\r\n - scale (Vector3)\r\n\r\nOutput parameters:\r\n - scale (Vector3)\r\n")]
	public class Vector3ScaleDo1 : LogicBlock
	{
		public Variable Vector3In;
		public Variable scaleIn;
		public Variable scaleOut;
		public Variable result;

		public Vector3ScaleDo1()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			var vector3 = (Vector3)this.Vector3In.Value;
			// Scale changes the local struct copy in place, so Vector3In keeps its original value:
			// (1,2,3) scaled by (2,0,-1) gives (2,0,-3).
			vector3.Scale((Vector3)this.scaleIn.Value);
			this.scaleOut.Value = this.scaleIn.Value;
			this.result.Value = vector3;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
