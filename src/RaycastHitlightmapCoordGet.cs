/*
 * Reads the lightmapCoord of a RaycastHit input when the entry trigger fires and writes the
 * Vector2 to lightmapcoordOut. It then fires the default trigger followed by the custom triggers
 * that GetUseCustomTriggers turns on.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return lightmapCoord (Vector2) property of RaycastHit")]
    [VisualLogicBlock("lightmapCoord", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHitlightmapCoordGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable lightmapcoordOut;
 
        public RaycastHitlightmapCoordGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// A value in RaycastHitIn that is not a RaycastHit makes this cast throw before any
			// output or trigger.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			lightmapcoordOut.Value = instance.lightmapCoord;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
