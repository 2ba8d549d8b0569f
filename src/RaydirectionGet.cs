/*
 * Reads the direction of a Ray input when the entry trigger fires, writes it to directionOut, then
 * fires the default trigger followed by the custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return direction (Vector3) property of Ray")]
    [VisualLogicBlock("direction", "UnityEngine/Ray", ParentName = "Ray Get")]
    public class RaydirectionGet : LogicBlock
    {
		public Variable RayIn;
		public Variable directionOut;
 
        public RaydirectionGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// A Ray's direction is already normalized, so the vector written out has length 1 even
			// if the ray was built from a longer vector.
			UnityEngine.Ray instance = (UnityEngine.Ray)(RayIn.Value);
			directionOut.Value = instance.direction;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
