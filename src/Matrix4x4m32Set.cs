/*
 * Writes a copy of the input matrix with its row 3, column 2 entry replaced by m32In to
 * Matrix4x4Out, then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("m32", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
    [VisualLogicBlockDescription("Sets m32 (Single) field of Matrix4x4")]
    public class Matrix4x4m32Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m32In;
		public Variable Matrix4x4Out;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// Both unboxing casts run before any output is written, so a bad input throws and
			// leaves Matrix4x4Out unchanged.
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tmp.m32 = (System.Single)m32In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
