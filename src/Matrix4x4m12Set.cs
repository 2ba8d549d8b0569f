/*
 * Builds a copy of the input matrix with its row 1, column 2 entry set from m12In, stores it in
 * Matrix4x4Out and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("m12", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
    [VisualLogicBlockDescription("Sets m12 (Single) field of Matrix4x4")]
	public class Matrix4x4m12Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m12In;
		public Variable Matrix4x4Out;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// The matrix is unboxed into a local struct, so the edit below never reaches the value
			// held in Matrix4x4In.
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tmp.m12 = (System.Single)m12In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
