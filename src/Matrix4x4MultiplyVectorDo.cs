/*
 * Transforms a direction by the upper-left 3x3 part of a matrix and ignores translation. It then
 * copies the input vector through and activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Matrix4x4.MultiplyVector()

Input parameters:
 - Matrix4x4 Instance (Matrix4x4)
 - v (Vector3)

Output parameters:
 - v (Vector3)
 - result (Vector3)
")]
	[VisualLogicBlock("MultiplyVector", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	public class Matrix4x4MultiplyVectorDo: LogicBlock
	{

		public Variable Matrix4x4In;
		public Variable vIn;
		public Variable vOut;
		public Variable result;


		public Matrix4x4MultiplyVectorDo()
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
			// Translation is dropped: a matrix that only translates by (1, 2, 3) leaves (0, 1, 0)
			// as (0, 1, 0).
			result.Value = v0.MultiplyVector ((Vector3)vIn.Value);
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
