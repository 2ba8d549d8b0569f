/*
 * Sets hideFlags on a Mesh and forwards the mesh through MeshOut. When the input is not a live
 * Mesh, it writes errorMessage and fires Error.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Mesh")]
	[VisualLogicBlockAttribute("hideFlags", "UnityEngine/Mesh", ParentName = "[Inherited] Mesh Set")]
	[Obsolete]
	public class MeshhideFlagsSet : LogicBlock
	{
		public Variable MeshIn;
		public Variable hideFlagsIn;
		public Variable MeshOut;
		public Variable errorMessage;

		public MeshhideFlagsSet()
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
			bool expected = true;
			var mesh = MeshIn.Value as UnityEngine.Mesh;

			bool isNotNull = (mesh != null);

			if(isNotNull != expected)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull == expected)
			{

			
				// hideFlagsIn is unboxed to HideFlags, whose values are bit flags that can be
				// combined.
				mesh.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				MeshOut.Value = mesh;
				
				ActivateTrigger();
			}		
		}
		
	}
}
