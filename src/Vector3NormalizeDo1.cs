/*
 * Scales a Vector3 input to length 1 when its entry trigger fires and writes it to result, then
 * calls both trigger methods. No input is copied to an output.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	using System;
	using UnityEngine;
	using Obvobex.Elrivik.Runtime;

	/// <summary>
	/// Vector3.Normalize()
	/// 
	/// Input parameters:
	///  - Vector3 Instance (Vector3)
	/// </summary>
	[VisualLogicBlock( "Normalize", "Math/Vector3", ParentName = "Vector3 Do" )]
	[VisualLogicBlockDescription( "Vector3.Normalize()\r\n\r\nInput parameters:\r\n - Vector3 Instance (Vector3)\r\n\r\n")]
	public class Vector3NormalizeDo1 : LogicBlock
	{
		public Variable Vector3In;
		public Variable result;

		public Vector3NormalizeDo1()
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
			// Vector3 is a struct, so this normalizes the local copy and leaves Vector3In's stored
			// value as it was. (3,4,0) becomes (0.6,0.8,0), and a vector too short to normalize
			// becomes zero.
			vector3.Normalize();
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
