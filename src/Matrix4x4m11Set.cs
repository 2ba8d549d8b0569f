/*
 * Copies the input matrix, sets its row 1, column 1 diagonal entry from m11In and stores the copy
 * in Matrix4x4Out before firing the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets m11 (Single) field of Matrix4x4")]
	[VisualLogicBlock("m11", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	public class Matrix4x4m11Set : LogicBlock
	{
		public Variable Matrix4x4In;
		public Variable m11In;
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
			// Example: identity with m11In = 2 gives a matrix that scales y by 2. The cast throws
			// unless m11In holds a boxed float.
			tmp.m11 = (System.Single)m11In.Value;
			Matrix4x4Out.Value = tmp;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
