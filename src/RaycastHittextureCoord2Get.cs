/*
 * Reads the secondary texture coordinate, textureCoord2, of a RaycastHit input on entry and writes
 * the Vector2 to texturecoord2Out. It then fires the default trigger and the custom triggers, in
 * that order.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return textureCoord2 (Vector2) property of RaycastHit")]
    [VisualLogicBlock("textureCoord2", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHittextureCoord2Get : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable texturecoord2Out;
 
        public RaycastHittextureCoord2Get()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// A value in RaycastHitIn that is not a RaycastHit makes this cast throw, so no output
			// is written and no trigger fires.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			texturecoord2Out.Value = instance.textureCoord2;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
