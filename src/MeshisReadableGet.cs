/*
 * Reads whether a mesh's data is readable. An input that is not a live Mesh gets a message and
 * fires only the Error trigger; otherwise the flag is written and the unnamed trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isReadable", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	[VisualLogicBlockDescription("Return isReadable (Boolean) property of Mesh")]
	public class MeshisReadableGet: LogicBlock
	{

		public Variable MeshIn;
		public Variable isreadableOut;
		public Variable errorMessage;

		public MeshisReadableGet()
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
			// The as cast yields null for a value of another type, and Unity's equality treats a
			// destroyed mesh as null, so both cases take the error path.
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
				isreadableOut.Value = mesh.isReadable;

				ActivateTrigger ();
			}
		}

	}

}
