/*
 * Calls Mesh.MarkDynamic on the input mesh and passes the same mesh on through result, or writes
 * errorMessage and fires Error when no mesh is supplied.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("MarkDynamic", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	[VisualLogicBlockDescriptionAttribute("Mesh.MarkDynamic()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n\r\n")]
	public class MeshMarkDynamicDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable result;

		public MeshMarkDynamicDo()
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


			// MarkDynamic asks Unity to use dynamic buffers for this mesh, which suits meshes that
			// are updated often; it takes no parameters and changes no geometry.
			MeshInCasted.MarkDynamic();
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
