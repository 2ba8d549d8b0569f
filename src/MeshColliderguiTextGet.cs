/*
 * Reads the guiText property through the MeshCollider's Component base into guitextOut. In() fires
 * Error with a message when the input does not cast to MeshCollider. Otherwise it writes the
 * output and fires the unnamed trigger. The class is marked System.Obsolete.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;






namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return guiText (GUIText) property of MeshCollider")]
	[VisualLogicBlock("guiText", "UnityEngine/MeshCollider", ParentName="[Inherited] MeshCollider Get")]
	[System.Obsolete]
    public class MeshColliderguiTextGet : LogicBlock
    {
		public Variable MeshColliderIn;
	
		public Variable guitextOut;
		
		// error output
		public Variable errorMessage;


        public MeshColliderguiTextGet()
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

            // Both a null input and an input of another type give false here.
            if(currentbool == false)
			{
				errorMessage.Value = "MeshCollider is NULL";
				ActivateTrigger("Error");
			}
			else if(currentbool == (bool)success)
			{
				// The result is stored as is; a null guiText still goes down this success path.
				guitextOut.Value = ((Component)currentobject).guiText;
                ActivateTrigger();
			}
        }
    }
}
