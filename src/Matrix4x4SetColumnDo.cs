/*
 * Replaces one column of a matrix and writes the changed matrix to result. It copies the index and
 * the new column through before activating its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetColumn", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	[VisualLogicBlockDescription(@"Matrix4x4.SetColumn()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)
 - v (Vector4)

Output parameters:
 - i (Int32)
 - v (Vector4)
")]
	public class Matrix4x4SetColumnDo: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable vIn;
		public Variable vOut;
		public Variable result;


		public Matrix4x4SetColumnDo()
		{
		}

		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Unboxing makes a copy of the struct, so the matrix held by the input variable stays
			// as it was and the edit reaches other blocks only through result.
			Matrix4x4 v0 = (Matrix4x4)Matrix4x4In.Value;
			v0.SetColumn ((int)iIn.Value, (Vector4)vIn.Value);
			iOut.Value = iIn.Value;
			vOut.Value = vIn.Value;
			result.Value = v0;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
