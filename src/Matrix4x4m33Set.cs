/*
 * Copies the input matrix, sets its row 3, column 3 corner entry from m33In and writes the copy to
 * Matrix4x4Out before the triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("m33", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	[VisualLogicBlockDescription("Sets m33 (Single) field of Matrix4x4")]
	public class Matrix4x4m33Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m33In;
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
			// Example: identity with m33In = 0 gives a matrix whose last diagonal entry is 0;
			// m33In must hold a boxed float.
			tmp.m33 = (System.Single)m33In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
