/*
 * Overwrites a matrix with a translation, a rotation and a scale, and writes it to result. It
 * copies the three inputs through before activating its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetTRS", "Math/Matrix4x4", ParentName = "Matrix4x4 Set")]
	[VisualLogicBlockDescription(@"Matrix4x4.SetTRS()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)

Output parameters:
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)
")]
	public class Matrix4x4SetTRSDo: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable posIn;
		public Variable posOut;
		public Variable qIn;
		public Variable qOut;
		public Variable sIn;
		public Variable sOut;
		public Variable result;


		public Matrix4x4SetTRSDo()
		{
		}

		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Every entry of the unboxed copy is replaced, so the incoming matrix only has to
			// unbox; its values have no effect on result.
			Matrix4x4 v0 = (Matrix4x4)Matrix4x4In.Value;
			v0.SetTRS ((Vector3)posIn.Value, (Quaternion)qIn.Value, (Vector3)sIn.Value);
			posOut.Value = posIn.Value;
			qOut.Value = qIn.Value;
			sOut.Value = sIn.Value;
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
