/*
 * Writes a copy of the input matrix with its row 2, column 1 entry replaced by m21In to
 * Matrix4x4Out, then fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("m21", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	[VisualLogicBlockDescription("Sets m21 (Single) field of Matrix4x4")]
	public class Matrix4x4m21Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m21In;
		public Variable Matrix4x4Out;

		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// Both casts unbox, so a null or wrongly typed value in Matrix4x4In or m21In throws
			// before any output is written.
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			tmp.m21 = (System.Single)m21In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
