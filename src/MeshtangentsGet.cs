/*
 * Reads a mesh's tangents array. A missing or non-Mesh input sets a message and fires only the
 * Error trigger; otherwise the array goes to the output and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tangents", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescription("Return tangents (Vector4[]) property of Mesh")]
	public class MeshtangentsGet: LogicBlock
	{

		public Variable MeshIn;
		public Variable tangentsOut;
		public Variable errorMessage;

		public MeshtangentsGet()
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
			// Because this uses as rather than a direct cast, an input of the wrong type takes the
			// error path instead of throwing an exception.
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
				tangentsOut.Value = mesh.tangents;

				ActivateTrigger ();
			}
		}

	}

}
