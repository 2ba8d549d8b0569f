/*
 * Recomputes the vertex normals of the input mesh in place from its triangles and vertices, then
 * outputs the mesh through result. A missing mesh sets errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.RecalculateNormals()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n\r\n")]
	[VisualLogicBlockAttribute("RecalculateNormals", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshRecalculateNormalsDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable result;

		public MeshRecalculateNormalsDo()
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


			// The normals come from the current triangles and vertices, so a graph should run this
			// after setting them for the new shape to shade correctly.
			MeshInCasted.RecalculateNormals();
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
