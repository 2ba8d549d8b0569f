/*
 * Assigns a tangents array to a mesh and passes the same mesh on, so blocks can be chained. A
 * missing or non-Mesh input fires only the Error trigger, with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets tangents (Vector4[]) property of Mesh")]
	[VisualLogicBlock("tangents", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class MeshtangentsSet: LogicBlock
	{

		public Variable MeshIn;
		public Variable tangentsIn;
		public Variable MeshOut;
		public Variable errorMessage;

		public MeshtangentsSet()
		{

		}

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			bool expected = true;
			Mesh mesh = MeshIn.Value as Mesh;
			if (mesh == null)
			{
			    errorMessage.Value = "Mesh is NULL";
			    ActivateTrigger ("Error");
			    return;
			}

                        if (mesh != null == expected)
			{				
				// Pass arguments into parameters
				mesh.tangents = (Vector4[])tangentsIn.Value;
				MeshOut.Value = mesh;

				ActivateTrigger ();
			}
		}

	}

}
