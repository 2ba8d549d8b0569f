/*
 * Reads one column of a 4x4 matrix when the entry trigger fires, copies the index through to its
 * output and then activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetColumn", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	[VisualLogicBlockDescription(@"Matrix4x4.GetColumn()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)

Output parameters:
 - i (Int32)
 - result (Vector4)
")]
	public class Matrix4x4GetColumnDo: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable result;


		public Matrix4x4GetColumnDo()
		{
		}

		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			Matrix4x4 v0 = (Matrix4x4)Matrix4x4In.Value;
			// Unboxing needs a boxed Int32 from 0 to 3; on the identity matrix, index 3 gives (0,
			// 0, 0, 1).
			result.Value = v0.GetColumn ((int)iIn.Value);
			iOut.Value = iIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
