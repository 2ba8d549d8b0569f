/*
 * Reads the animation property through the MeshCollider's Component base and writes it to
 * animationOut. In() casts the input, fires Error with a message when the cast yields null, and
 * otherwise sets the output and fires the unnamed trigger. The class carries System.Obsolete, so
 * code that refers to it gets an obsolete warning.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animation", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
	[VisualLogicBlockDescription("Return animation (Animation) property of MeshCollider")]
    public class MeshCollideranimationGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable animationOut;
		
		// error output
		public Variable errorMessage;


        public MeshCollideranimationGet()
			: base() {
        }

		public override void OnInitializeDefaultData() {
            RegisterOutputTrigger("Exit");
            // In() activates this trigger by the same string, so the two names must stay
            // identical.
            RegisterOutputTrigger("Error");
		}

        [EntryTrigger]
        public void In()
        {

			bool success = true;
			
			// Convert input into MeshCollider
			MeshCollider currentobject = MeshColliderIn.Value as MeshCollider;
			// A null Value and a value of any other type both cast to null, so either one takes
			// the Error branch.
			bool currentbool = currentobject != null;

            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				animationOut.Value = ((Component)currentobject).animation;
                ActivateTrigger();
			}
        }
    }
}
