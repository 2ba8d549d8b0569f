/*
 * Tests whether the matrix in Matrix4x4In is the identity and stores the resulting Boolean in
 * isidentityOut before the triggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("isIdentity", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
    [VisualLogicBlockDescription("Return isIdentity (Boolean) property of Matrix4x4")]
    public class Matrix4x4isIdentityGet : LogicBlock
	{
		public Variable Matrix4x4In;

		public Variable isidentityOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// The unboxing cast throws if the input is null or holds any type other than a boxed
			// Matrix4x4.
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			isidentityOut.Value = tmp.isIdentity;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
