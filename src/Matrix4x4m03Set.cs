/*
 * Writes a copy of the input matrix, with its row 0, column 3 entry replaced by m03In, to
 * Matrix4x4Out and then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets m03 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m03", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	public class Matrix4x4m03Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m03In;
		public Variable Matrix4x4Out;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// Matrix4x4 is a struct, so tmp is a copy and changing it does not alter the value
			// held in Matrix4x4In.
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tmp.m03 = (System.Single)m03In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
