/*
 * Reads a mesh's first set of texture coordinates. A missing or non-Mesh input sets a message and
 * fires only the Error trigger; otherwise the array goes out and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("uv", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescription("Return uv (Vector2[]) property of Mesh")]
	public class MeshuvGet: LogicBlock
	{

		public Variable MeshIn;
		public Variable uvOut;
		public Variable errorMessage;

		public MeshuvGet()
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
			    // Returning here stops the unnamed trigger from also firing after an error.
			    return;
			}
                        if (mesh != null == expected)
			{				
				// Output Code
				uvOut.Value = mesh.uv;

				ActivateTrigger ();
			}
		}

	}

}
