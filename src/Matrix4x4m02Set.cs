/*
 * Copies the input matrix, replaces its row 0, column 2 entry with m02In and writes the copy to
 * Matrix4x4Out before firing the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets m02 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m02", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	public class Matrix4x4m02Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m02In;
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
			// The cast needs a boxed float, so a boxed int or double throws; for example, identity
			// with m02In = 3 yields m02 = 3.
			tmp.m02 = (System.Single)m02In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
