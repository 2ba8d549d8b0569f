/*
 * Reads the matrix in Matrix4x4In, stores its transpose in transposeOut and only then fires the
 * triggers, so the output is set first.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return transpose (Matrix4x4) property of Matrix4x4")]
	[VisualLogicBlock("transpose", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4transposeGet : LogicBlock
	{
		public Variable Matrix4x4In;

		public Variable transposeOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// Swaps entries across the diagonal: m01 = 5 in the input becomes m10 = 5 in the
			// output, while the diagonal stays as it is.
			transposeOut.Value = tmp.transpose;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
