/*
 * Reports the MeshTopology of one submesh through result and echoes the submesh index to
 * submeshOut. A null or wrong-typed mesh instead gets the message and the Error trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockAttribute("GetTopology", "UnityEngine/Mesh", ParentName = "Mesh Do")]
	[VisualLogicBlockDescriptionAttribute("Mesh.GetTopology()\r\n\r\nInput parameters:\r\n - Mesh Instance (Mesh)\r\n - submesh (Int32)\r\n\r\nOutput parameters:\r\n - submesh (Int32)\r\n - result (MeshTopology)\r\n")]
	public class MeshGetTopologyDo : LogicBlock
	{
		public Variable MeshIn;
		public Variable errorMessage;
		public Variable submeshIn;
		public Variable submeshOut;
		public Variable result;

		public MeshGetTopologyDo()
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


			// The value is stored boxed as the enum type, so readers must unbox it as
			// MeshTopology, not as int; submeshIn itself must be a boxed int.
			result.Value = (UnityEngine.MeshTopology)MeshInCasted.GetTopology((int)submeshIn.Value);
			submeshOut.Value = submeshIn.Value;
			ActivateTrigger();		
		}
		
	}
}
