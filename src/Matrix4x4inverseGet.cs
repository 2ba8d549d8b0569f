/*
 * Reads the matrix in Matrix4x4In, stores its inverse in inverseOut and only then fires the
 * triggers, so the output is already set when they are activated.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("inverse", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
    [VisualLogicBlockDescription("Return inverse (Matrix4x4) property of Matrix4x4")]
    public class Matrix4x4inverseGet : LogicBlock
	{
		public Variable Matrix4x4In;

		public Variable inverseOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

        [EntryTrigger]
		public void In()
		{
			// Unboxing makes a local copy, so asking for its inverse leaves the value in
			// Matrix4x4In untouched.
			UnityEngine.Matrix4x4 tmp = (UnityEngine.Matrix4x4)Matrix4x4In.Value;
			inverseOut.Value = tmp.inverse;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() { return true; }
	}
}
