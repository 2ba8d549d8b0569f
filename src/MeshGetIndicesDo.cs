/*
 * Returns the index array of one submesh through Mesh.GetIndices, writing it to result and echoing
 * the submesh number to submeshOut. A missing mesh sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.GetIndices()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - submesh (Int32)\r\n - result (Int32[])\r\n")]
	[VisualLogicBlockAttribute("GetIndices", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshGetIndicesDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable submeshIn;
		public Variable submeshOut;
		public Variable result;

		public MeshGetIndicesDo()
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



			UnityEngine.Mesh MeshInCasted = MeshIn.Value as UnityEngine.Mesh;

			if(MeshInCasted == null)
			{
				errorMessage.Value = "Mesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}


			// submeshIn is unboxed straight to int, so it must hold an int; for example, 0 asks
			// for the indices of the first submesh.
			result.Value = MeshInCasted.GetIndices((int)submeshIn.Value);
			submeshOut.Value = submeshIn.Value;
			ActivateTrigger();		
		}
		
	}
}
