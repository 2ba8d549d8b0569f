/*
 * Reads a MeshCollider's sharedMesh into sharedmeshOut, or sets errorMessage and fires Error when
 * the input is not a live MeshCollider.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Return sharedMesh (Mesh) property of MeshCollider")]
	[VisualLogicBlockAttribute("sharedMesh", "UnityEngine/MeshCollider", ParentName = "MeshCollider Get")]
	public class MeshCollidersharedMeshGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable sharedmeshOut;
		public Variable errorMessage;

		public MeshCollidersharedMeshGet()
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
			var meshCollider = MeshColliderIn.Value as UnityEngine.MeshCollider;

			bool isNotNull = (meshCollider != null);

			// Because expected is true, this branch covers the null case; a destroyed collider
			// also counts as null under Unity's equality operator.
			if(isNotNull != expected)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull == expected)
			{
				
			
				// A collider with no mesh assigned yields null here, and that null still leaves
				// through the success trigger.
				sharedmeshOut.Value = meshCollider.sharedMesh;
				
				ActivateTrigger();
			}		
		}
		
	}
}
