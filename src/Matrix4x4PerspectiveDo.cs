/*
 * Builds a perspective projection matrix from a vertical field of view in degrees, an aspect ratio
 * and two clip distances. It then copies the four inputs through and activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Perspective", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	[VisualLogicBlockDescription(@"Matrix4x4.Perspective()

Input parameters:
 - fov (Single)
 - aspect (Single)
 - zNear (Single)
 - zFar (Single)

Output parameters:
 - fov (Single)
 - aspect (Single)
 - zNear (Single)
 - zFar (Single)
 - result (Matrix4x4)
")]
	public class Matrix4x4PerspectiveDo: LogicBlock
	{

		public Variable fovIn;
		public Variable fovOut;
		public Variable aspectIn;
		public Variable aspectOut;
		public Variable zNearIn;
		public Variable zNearOut;
		public Variable zFarIn;
		public Variable zFarOut;
		public Variable result;


		public Matrix4x4PerspectiveDo()
		{
		}

		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// With fov 90 and aspect 1, 1 / tan(45°) = 1, so both the x and y scale entries are 1.
			// Aspect 2 halves the x scale to 0.5.
			result.Value = Matrix4x4.Perspective ((float)fovIn.Value, (float)aspectIn.Value, (float)zNearIn.Value, (float)zFarIn.Value);
			fovOut.Value = fovIn.Value;
			aspectOut.Value = aspectIn.Value;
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
