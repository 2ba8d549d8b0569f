/*
 * Replaces the index buffer of one submesh through Mesh.SetIndices using the given array, topology
 * and submesh number. It then echoes all three inputs to their Out ports and returns the changed
 * mesh in result. Only the mesh is checked: a missing one sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.SetIndices()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - indices (Int32[])\r\n - topology (MeshTopology)\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - indices (Int32[])\r\n - topology (MeshTopology)\r\n - submesh (Int32)\r\n")]
	[VisualLogicBlockAttribute("SetIndices", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshSetIndicesDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable indicesIn;
		public Variable indicesOut;
		public Variable topologyIn;
		public Variable topologyOut;
		public Variable submeshIn;
		public Variable submeshOut;
		public Variable result;

		public MeshSetIndicesDo()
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


			// topologyIn must hold a boxed MeshTopology and submeshIn a boxed int; with Triangles
			// topology, an array of 9 indices describes 3 triangles.
			MeshInCasted.SetIndices((int[])indicesIn.Value, (UnityEngine.MeshTopology)topologyIn.Value, (int)submeshIn.Value);
			indicesOut.Value = indicesIn.Value;
			topologyOut.Value = topologyIn.Value;
			submeshOut.Value = submeshIn.Value;
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
