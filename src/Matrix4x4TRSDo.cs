/*
 * Builds a matrix that scales, then rotates, then translates, from a position, a rotation and a
 * scale. It then copies the three inputs through and activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Matrix4x4.TRS()

Input parameters:
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)

Output parameters:
 - pos (Vector3)
 - q (Quaternion)
 - s (Vector3)
 - result (Matrix4x4)
")]
	[VisualLogicBlock("TRS", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	public class Matrix4x4TRSDo: LogicBlock
	{

		public Variable posIn;
		public Variable posOut;
		public Variable qIn;
		public Variable qOut;
		public Variable sIn;
		public Variable sOut;
		public Variable result;


		public Matrix4x4TRSDo()
		{
		}

		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// With identity rotation, scale (2, 2, 2) and position (1, 0, 0), the point (1, 0, 0)
			// maps to (3, 0, 0).
			result.Value = Matrix4x4.TRS ((Vector3)posIn.Value, (Quaternion)qIn.Value, (Vector3)sIn.Value);
			posOut.Value = posIn.Value;
			qOut.Value = qIn.Value;
			sOut.Value = sIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
