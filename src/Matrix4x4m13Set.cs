/*
 * Copies the input matrix, overwrites its row 1, column 3 entry with m13In and writes the result
 * to Matrix4x4Out before firing the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("m13", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
    [VisualLogicBlockDescription("Sets m13 (Single) field of Matrix4x4")]
    public class Matrix4x4m13Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m13In;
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
			// Example: identity with m13In = 4 gives m13 = 4, a translation of 4 along y. A
			// non-float value makes the cast throw.
			tmp.m13 = (System.Single)m13In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
