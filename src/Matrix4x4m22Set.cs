/*
 * Copies the input matrix, sets its row 2, column 2 diagonal entry from m22In and stores the copy
 * in Matrix4x4Out before the triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets m22 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m22", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	public class Matrix4x4m22Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m22In;
		public Variable Matrix4x4Out;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			// Example: identity with m22In = 0.5 gives a matrix that halves z; m22In must hold a
			// boxed float or the cast throws.
			tmp.m22 = (System.Single)m22In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
