/*
 * Assigns a boolean from convexIn to the convex property of a MeshCollider, then passes the same
 * collider on through MeshColliderOut. A null or non-MeshCollider input fires Error with a message
 * instead. This block reads a MeshCollider member directly, so it sits in the plain MeshCollider
 * Set group rather than an inherited one.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets convex (Boolean) property of MeshCollider")]
	[VisualLogicBlock("convex", "UnityEngine/MeshCollider", ParentName="MeshCollider Set")]
    public class MeshColliderconvexSet : LogicBlock
    {
		public Variable MeshColliderIn;
		public Variable convexIn;
	
		public Variable MeshColliderOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderconvexSet()
			: base() {
        }

		public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {
			bool success = true;
			
			// Convert input into MeshCollider
			MeshCollider currentobject = MeshColliderIn.Value as MeshCollider;
			bool currentbool = currentobject != null;

            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
	            // Unboxing requires a boxed bool: a null Value throws NullReferenceException and
	            // any other type throws InvalidCastException, so neither trigger fires.
	            currentobject.convex = (bool)convexIn.Value;
				
				// The modified collider itself goes out, so later blocks can act on the same
				// object.
				MeshColliderOut.Value = currentobject;
                ActivateTrigger();
			}
        }
    };
}
