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
			bool res1 = true;
			// The "as" cast sends both a missing and a wrongly typed input to the Error exit.
			var MeshColliderIn1 = MeshColliderIn.Value as UnityEngine.MeshCollider;

			bool ComparisonResult2 = (MeshColliderIn1 != null);

			if(ComparisonResult2 != res1)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(ComparisonResult2 == res1)
			{
				
			
				// A collider with no mesh assigned yields null here but still takes the normal
				// Exit.
				sharedmeshOut.Value = MeshColliderIn1.sharedMesh;
				
				ActivateTrigger();
			}		
		}
		
	}
}
