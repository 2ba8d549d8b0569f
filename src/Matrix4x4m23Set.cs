/*
 * Builds a copy of the input matrix with its row 2, column 3 entry set from m23In, writes it to
 * Matrix4x4Out and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("m23", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	[VisualLogicBlockDescription("Sets m23 (Single) field of Matrix4x4")]
	public class Matrix4x4m23Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m23In;
		public Variable Matrix4x4Out;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// tmp is a copy of the unboxed struct, so Matrix4x4In keeps its old value and only
			// Matrix4x4Out reflects the change.
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tmp.m23 = (System.Single)m23In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
