/*
 * Assigns a normals array to a mesh and passes the same mesh on, so blocks can be chained. A
 * missing or non-Mesh input fires only the Error trigger, with a message.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets normals (Vector3[]) property of Mesh")]
	[VisualLogicBlock("normals", "UnityEngine/Mesh", ParentName = "Mesh Set")]
	public class MeshnormalsSet: LogicBlock
	{

		public Variable MeshIn;
		public Variable normalsIn;
		public Variable MeshOut;
		public Variable errorMessage;

		public MeshnormalsSet()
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
				mesh.normals = (Vector3[])normalsIn.Value;
				MeshOut.Value = mesh;

				ActivateTrigger ();
			}
		}

	}

}
