/*
 * Builds an orthographic projection matrix from six float bounds when the entry trigger fires. It
 * then copies every bound to its matching output and activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Matrix4x4.Ortho()

Input parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)
 - zNear (Single)
 - zFar (Single)

Output parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)
 - zNear (Single)
 - zFar (Single)
 - result (Matrix4x4)
")]
	[VisualLogicBlock("Ortho", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	public class Matrix4x4OrthoDo: LogicBlock
	{

		public Variable leftIn;
		public Variable leftOut;
		public Variable rightIn;
		public Variable rightOut;
		public Variable bottomIn;
		public Variable bottomOut;
		public Variable topIn;
		public Variable topOut;
		public Variable zNearIn;
		public Variable zNearOut;
		public Variable zFarIn;
		public Variable zFarOut;
		public Variable result;


		public Matrix4x4OrthoDo()
		{
		}

		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Each input must hold a boxed float or the unboxing throws. Equal left and right,
			// equal bottom and top, or equal near and far make a float divide by zero. For left -1
			// and right 1, the x scale is 2 / (1 - (-1)) = 1.
			result.Value = Matrix4x4.Ortho ((float)leftIn.Value, (float)rightIn.Value, (float)bottomIn.Value, (float)topIn.Value, (float)zNearIn.Value, (float)zFarIn.Value);
			// The pass-through outputs are written only after the matrix is built, so a failed
			// cast leaves them unchanged.
			leftOut.Value = leftIn.Value;
			rightOut.Value = rightIn.Value;
			bottomOut.Value = bottomIn.Value;
			topOut.Value = topIn.Value;
			zNearOut.Value = zNearIn.Value;
			zFarOut.Value = zFarIn.Value;
			ActivateTrigger ();
			ActivateCustomTriggers ();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
