/*
 * Wraps Mesh.Clear with a keep-vertex-layout flag as a graph block. In reads the mesh from MeshIn,
 * sends a missing mesh to the Error trigger with a message, and otherwise clears the mesh, echoes
 * the flag and passes the same mesh on through result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.Clear()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - keepVertexLayout (Boolean)\r\n\r\nOutput parameters:\r\n - keepVertexLayout (Boolean)\r\n")]
	[VisualLogicBlockAttribute("Clear", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshClearDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable keepVertexLayoutIn;
		public Variable keepVertexLayoutOut;
		public Variable result;

		public MeshClearDo()
		{
		}
		
		public override void OnInitializeDefaultData()
		{
			// Initialize all exit ports
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{



			// The as-cast gives null for a wrong-typed value, and Unity's equality operator treats
			// a destroyed mesh as null, so all of these take the Error path.
			UnityEngine.Mesh MeshInCasted = MeshIn.Value as UnityEngine.Mesh;

			if(MeshInCasted == null)
			{
				errorMessage.Value = "Mesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}


			// The flag is unboxed directly, so keepVertexLayoutIn must hold a bool.
			MeshInCasted.Clear((bool)keepVertexLayoutIn.Value);
			keepVertexLayoutOut.Value = keepVertexLayoutIn.Value;
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
