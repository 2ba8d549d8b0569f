/*
 * Reads one row of a 4x4 matrix when the entry trigger fires, copies the index through to its
 * output and then activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Matrix4x4.GetRow()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)

Output parameters:
 - i (Int32)
 - result (Vector4)
")]
	[VisualLogicBlock("GetRow", "Math/Matrix4x4", ParentName = "Matrix4x4 Get")]
	public class Matrix4x4GetRowDo: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable result;


		public Matrix4x4GetRowDo()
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
			// Rows differ from columns: for a matrix that translates by (5, 6, 7), row 0 is (1, 0,
			// 0, 5) while column 0 is (1, 0, 0, 0).
			result.Value = v0.GetRow ((int)iIn.Value);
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
