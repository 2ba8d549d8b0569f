/*
 * Single-argument CombineMeshes overload. It fills the input mesh from the combine array using
 * Unity's defaults for merging and matrices, then echoes the array and passes the mesh to result.
 * A missing mesh goes to Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.CombineMeshes()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - combine (CombineInstance[])\r\n\r\nOutput parameters:\r\n - combine (CombineInstance[])\r\n")]
	[VisualLogicBlockAttribute("CombineMeshes", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshCombineMeshesDo2 : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable combineIn;
		public Variable combineOut;
		public Variable result;

		public MeshCombineMeshesDo2()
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


			// The cast accepts null or a CombineInstance array; any other value throws before the
			// outputs are written.
			MeshInCasted.CombineMeshes((UnityEngine.CombineInstance[])combineIn.Value);
			combineOut.Value = combineIn.Value;
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
