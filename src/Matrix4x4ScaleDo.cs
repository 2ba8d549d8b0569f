/*
 * Builds a matrix that only scales, from a Vector3. It then copies the vector through and
 * activates its triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Matrix4x4.Scale()

Input parameters:
 - v (Vector3)

Output parameters:
 - v (Vector3)
 - result (Matrix4x4)
")]
	[VisualLogicBlock("Scale", "Math/Matrix4x4", ParentName = "Matrix4x4 Do")]
	public class Matrix4x4ScaleDo: LogicBlock
	{

		public Variable vIn;
		public Variable vOut;
		public Variable result;


		public Matrix4x4ScaleDo()
		{
		}

		public override void OnInitializeDefaultData () 
		{
			RegisterOutputTrigger ("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The vector becomes the diagonal: (2, 3, 4) gives the entries 2, 3, 4 and 1, with
			// zeros everywhere else.
			result.Value = Matrix4x4.Scale ((Vector3)vIn.Value);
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
