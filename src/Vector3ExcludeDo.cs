/*
 * Removes from one Vector3 its component along another when its entry trigger fires. Both inputs
 * are copied to matching outputs before both trigger methods are called.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.Exclude()
	/// 
	/// Input parameters:
	///  - excludeThis (Vector3)
	///  - fromThat (Vector3)
	/// 
	/// Output parameters:
	///  - excludeThis (Vector3)
	///  - fromThat (Vector3)
	///  - result (Vector3)
	/// </summary>
	[VisualLogicBlock( "Exclude", "Math/Vector3", ParentName = "Vector3 Do" )]
	[VisualLogicBlockDescription( "Vector3.Exclude()\r\n\r\nInput parameters:\r\n - excludeThis (Vector3)\r\n - fromThat (Vector3)\r\n\r\nOutput parameters:\r\n - excludeThis (Vector3)\r\n - fromThat (Vector3)\r\n - result (Vector3)\r\n")]
	public class Vector3ExcludeDo : LogicBlock
	{
		public Variable excludeThisIn;
		public Variable excludeThisOut;
		public Variable fromThatIn;
		public Variable fromThatOut;
		public Variable result;

		public Vector3ExcludeDo()
		{
		}

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() 
		{
			// Vector3.Exclude returns fromThat minus its projection onto excludeThis, so argument
			// order matters: excludeThis (1,0,0) and fromThat (2,3,0) give (0,3,0). A zero
			// excludeThis leaves fromThat unchanged, because the projection onto a zero vector is
			// zero.
			this.result.Value = Vector3.Exclude((Vector3)this.excludeThisIn.Value, (Vector3)this.fromThatIn.Value);
			this.excludeThisOut.Value = this.excludeThisIn.Value;
			this.fromThatOut.Value = this.fromThatIn.Value;
			this.ActivateTrigger();
			this.ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
