/*
 * Replaces one row of a matrix and writes the changed matrix to result. It copies the index and
 * the new row through before activating its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetRow", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	[VisualLogicBlockDescription(@"Matrix4x4.SetRow()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - i (Int32)
 - v (Vector4)

Output parameters:
 - i (Int32)
 - v (Vector4)
")]
	public class Matrix4x4SetRowDo: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable iIn;
		public Variable iOut;
		public Variable vIn;
		public Variable vOut;
		public Variable result;


		public Matrix4x4SetRowDo()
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
			// Only the local copy changes. The input matrix keeps its old row, and the edited
			// matrix leaves this block through result alone.
			v0.SetRow ((int)iIn.Value, (Vector4)vIn.Value);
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
