/*
 * Calls Mesh.CombineMeshes with all three arguments and writes the combined geometry into the
 * input mesh itself. The array and both flags are echoed to their Out ports, and the mesh goes to
 * result. A missing mesh instead sets errorMessage and fires Error before any of the other inputs
 * are cast.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.CombineMeshes()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - combine (CombineInstance[])\r\n - mergeSubMeshes (Boolean)\r\n - useMatrices (Boolean)\r\n\r\nOutput parameters:\r\n - combine (CombineInstance[])\r\n - mergeSubMeshes (Boolean)\r\n - useMatrices (Boolean)\r\n")]
	[VisualLogicBlockAttribute("CombineMeshes", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshCombineMeshesDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable combineIn;
		public Variable combineOut;
		public Variable mergeSubMeshesIn;
		public Variable mergeSubMeshesOut;
		public Variable useMatricesIn;
		public Variable useMatricesOut;
		public Variable result;

		public MeshCombineMeshesDo()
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


			// Both flags are unboxed, so each of those ports must hold a bool, and combineIn must
			// hold a CombineInstance array or null.
			MeshInCasted.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value, (bool)mergeSubMeshesIn.Value, (bool)useMatricesIn.Value);
			// This echoes the same array reference, not a copy.
			combineOut.Value = combineIn.Value;
			mergeSubMeshesOut.Value = mergeSubMeshesIn.Value;
			useMatricesOut.Value = useMatricesIn.Value;
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
