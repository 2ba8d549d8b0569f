/*
 * Reads MeshCollider.convex into convexOut. In casts the input to MeshCollider and fires Error
 * with a message when that gives null; otherwise it copies the flag and activates the
 * parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;

	[VisualLogicBlockDescriptionAttribute("Return convex (Boolean) property of MeshCollider")]
	[VisualLogicBlockAttribute("convex", "UnityEngine/MeshCollider", ParentName = "MeshCollider Get")]
	public class MeshColliderconvexGet : LogicBlock
	{
		public Variable MeshColliderIn;
		public Variable convexOut;
		public Variable errorMessage;

		public MeshColliderconvexGet()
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
			// With expected fixed at true, the first branch runs for a missing or wrong-typed
			// collider and the else-if runs for a present one, so each call fires exactly one
			// trigger.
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
				
			
				convexOut.Value = meshCollider.convex;
				
				ActivateTrigger();
			}		
		}
		
	}
}
