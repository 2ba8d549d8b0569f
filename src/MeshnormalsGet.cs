/*
 * Reads a mesh's normals array. A missing or non-Mesh input sets a message and fires only the
 * Error trigger; otherwise the array goes to the output and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("normals", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescription("Return normals (Vector3[]) property of Mesh")]
	public class MeshnormalsGet: LogicBlock
	{

		public Variable MeshIn;
		public Variable normalsOut;
		public Variable errorMessage;

		public MeshnormalsGet()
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
				// Output Code
				normalsOut.Value = mesh.normals;

				ActivateTrigger ();
			}
		}

	}

}
