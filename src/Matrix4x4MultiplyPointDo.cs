/*
 * Transforms a point by the full matrix, including the divide by w, so projection matrices are
 * handled. It then copies the input point through and activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MultiplyPoint", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	[VisualLogicBlockDescription(@"Matrix4x4.MultiplyPoint()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - v (Vector3)

Output parameters:
 - v (Vector3)
 - result (Vector3)
")]
	public class Matrix4x4MultiplyPointDo: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable vIn;
		public Variable vOut;
		public Variable result;


		public Matrix4x4MultiplyPointDo()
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
			// If the bottom row makes w equal 2, a point that comes out as (4, 6, 8) before the
			// divide ends as (2, 3, 4).
			result.Value = v0.MultiplyPoint ((Vector3)vIn.Value);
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
