/*
 * Inverts the matrix held in mIn, writes the inverse to result and passes the input through
 * unchanged to mOut, then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Matrix4x4.Inverse()

Input parameters:
 - m (Matrix4x4)

Output parameters:
 - m (Matrix4x4)
 - result (Matrix4x4)
")]
	[VisualLogicBlock("Inverse", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	public class Matrix4x4InverseDo : LogicBlock
	{
		public Variable mIn;
		public Variable mOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// Example: a scale matrix with diagonal 2, 2, 2, 1 inverts to one with diagonal 0.5,
			// 0.5, 0.5, 1.
			result.Value = UnityEngine.Matrix4x4.Inverse((UnityEngine.Matrix4x4)mIn.Value);
			mOut.Value = mIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
