/*
 * Transforms a point with only the top three rows of a matrix, so there is no divide by w. It then
 * copies the input point through and activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MultiplyPoint3x4", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	[VisualLogicBlockDescription(@"Matrix4x4.MultiplyPoint3x4()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - v (Vector3)

Output parameters:
 - v (Vector3)
 - result (Vector3)
")]
	public class Matrix4x4MultiplyPoint3x4Do: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable vIn;
		public Variable vOut;
		public Variable result;


		public Matrix4x4MultiplyPoint3x4Do()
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
			// Rotation, scale and translation all apply: a matrix that translates by (1, 2, 3)
			// maps (0, 0, 0) to (1, 2, 3).
			result.Value = v0.MultiplyPoint3x4 ((Vector3)vIn.Value);
			vOut.Value = vIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
