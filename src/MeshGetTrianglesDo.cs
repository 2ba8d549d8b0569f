/*
 * Fetches the triangle index list of one submesh with Mesh.GetTriangles into result and copies the
 * submesh number to submeshOut. When MeshIn is not a live Mesh, the block writes errorMessage and
 * fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.GetTriangles()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - submesh (Int32)\r\n - result (Int32[])\r\n")]
	[VisualLogicBlockAttribute("GetTriangles", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshGetTrianglesDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable submeshIn;
		public Variable submeshOut;
		public Variable result;

		public MeshGetTrianglesDo()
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


			// Triangle lists hold three vertex indices per triangle, so a submesh with 2 triangles
			// yields an array of length 6.
			result.Value = MeshInCasted.GetTriangles((int)submeshIn.Value);
			submeshOut.Value = submeshIn.Value;
			ActivateTrigger();		
		}
		
	}
}
