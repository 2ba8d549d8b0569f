/*
 * Copies the input matrix, replaces its row 3, column 1 entry with m31In and stores the copy in
 * Matrix4x4Out before firing the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets m31 (Single) field of Matrix4x4")]
    [VisualLogicBlock("m31", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
    public class Matrix4x4m31Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m31In;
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
			// Example: identity with m31In = 1 gives a matrix whose bottom row is 0, 1, 0, 1. A
			// non-float value makes the cast throw.
			tmp.m31 = (System.Single)m31In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
