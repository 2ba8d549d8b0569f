/*
 * Outputs the instance ID of a Mesh as an int in result, or reports a missing mesh through
 * errorMessage and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Do")]
	[VisualLogicBlockDescriptionAttribute("Mesh.GetInstanceID()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[Obsolete]
	public class MeshGetInstanceIDDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable result;

		public MeshGetInstanceIDDo()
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

			// A destroyed mesh compares equal to null here under Unity's operator, so it is
			// reported the same way as a missing one.
			if(MeshInCasted == null)
			{
				errorMessage.Value = "Mesh Instance is NULL";
				ActivateTrigger("Error");
				return;
			}


			result.Value = (int)MeshInCasted.GetInstanceID();
			ActivateTrigger();		
		}
		
	}
}
