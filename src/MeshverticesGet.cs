/*
 * Reads a mesh's vertex positions. A missing or non-Mesh input sets a message and fires only the
 * Error trigger; otherwise the array goes to the output and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("vertices", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescription("Return vertices (Vector3[]) property of Mesh")]
	public class MeshverticesGet: LogicBlock
	{

		public Variable MeshIn;
		public Variable verticesOut;
		public Variable errorMessage;

		public MeshverticesGet()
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
			// Unity's overloaded equality also reports a destroyed mesh as null, so a destroyed
			// mesh takes this error path too.
			if (mesh == null)
			{
			    errorMessage.Value = "Mesh is NULL";
			    ActivateTrigger ("Error");
			    return;
			}
                        if (mesh != null == expected)
			{				
				// Output Code
				verticesOut.Value = mesh.vertices;

				ActivateTrigger ();
			}
		}

	}

}
