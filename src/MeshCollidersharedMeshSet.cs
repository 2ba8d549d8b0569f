/*
 * Assigns a mesh to MeshCollider.sharedMesh and passes the collider on through MeshColliderOut.
 * Only the collider is checked: a null collider sets errorMessage and fires Error instead.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Sets sharedMesh (Mesh) property of MeshCollider")]
	[VisualLogicBlockAttribute("sharedMesh", "UnityEngine/MeshCollider", ParentName = "MeshCollider Set")]
	public class MeshCollidersharedMeshSet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable sharedMeshIn;
		public Variable MeshColliderOut;
		public Variable errorMessage;

		public MeshCollidersharedMeshSet()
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

			if(isNotNull != expected)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull == expected)
			{

			
				// The explicit cast accepts null, so an empty sharedMeshIn clears the collider's
				// mesh, while a non-Mesh value throws InvalidCastException.
				meshCollider.sharedMesh = (UnityEngine.Mesh)sharedMeshIn.Value;
				// The output is the same collider instance, so blocks further along see the new
				// mesh.
				MeshColliderOut.Value = meshCollider;
				
				ActivateTrigger();
			}		
		}
		
	}
}
