/*
 * Reads the textureCoord of a RaycastHit input when the entry trigger fires and writes the Vector2
 * to texturecoordOut. It then fires the default trigger followed by the custom triggers enabled by
 * GetUseCustomTriggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return textureCoord (Vector2) property of RaycastHit")]
    [VisualLogicBlock("textureCoord", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHittextureCoordGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable texturecoordOut;
 
        public RaycastHittextureCoordGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// If RaycastHitIn does not hold a RaycastHit, the cast throws before texturecoordOut
			// is written or any trigger fires.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			texturecoordOut.Value = instance.textureCoord;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
