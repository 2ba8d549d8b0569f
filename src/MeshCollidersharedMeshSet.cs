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
			bool res1 = true;
			// Only the collider is checked; sharedMeshIn may be null and is assigned as it is.
			var MeshColliderIn1 = MeshColliderIn.Value as UnityEngine.MeshCollider;

			bool ComparisonResult2 = (MeshColliderIn1 != null);

			if(ComparisonResult2 != res1)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(ComparisonResult2 == res1)
			{

			
				// A direct cast, so a non-Mesh value in sharedMeshIn throws instead of routing to
				// Error.
				MeshColliderIn1.sharedMesh = (UnityEngine.Mesh)sharedMeshIn.Value;
				MeshColliderOut.Value = MeshColliderIn1;
				
				ActivateTrigger();
			}		
		}
		
	}
}
