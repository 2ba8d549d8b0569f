/*
 * Sets the triangle list of one submesh with Mesh.SetTriangles, echoes the triangle array and
 * submesh number to their Out ports, and passes the mesh to result. A null or wrong-typed mesh is
 * reported through errorMessage and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.SetTriangles()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - triangles (Int32[])\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - triangles (Int32[])\r\n - submesh (Int32)\r\n")]
	[VisualLogicBlockAttribute("SetTriangles", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshSetTrianglesDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable trianglesIn;
		public Variable trianglesOut;
		public Variable submeshIn;
		public Variable submeshOut;
		public Variable result;

		public MeshSetTrianglesDo()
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


			// Indices come in groups of three per triangle, so a 6-element array such as
			// 0,1,2,0,2,3 forms a quad of two triangles on the chosen submesh.
			MeshInCasted.SetTriangles((int[])trianglesIn.Value, (int)submeshIn.Value);
			trianglesOut.Value = trianglesIn.Value;
			submeshOut.Value = submeshIn.Value;
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
