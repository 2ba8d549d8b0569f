/*
 * Same Mesh.Clear block without the flag. A missing mesh sets errorMessage and fires Error;
 * otherwise Clear runs with Unity's default argument and the mesh goes out through result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Mesh.Clear()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n\r\n")]
	[VisualLogicBlockAttribute("Clear", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	public class MeshClearDo1 : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable result;

		public MeshClearDo1()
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
				// Returning here leaves result untouched on the error path.
				return;
			}


			// Clear empties the mesh in place, so blocks that read result get the same object, now
			// empty.
			MeshInCasted.Clear();
			result.Value = MeshInCasted;
			ActivateTrigger();		
		}
		
	}
}
