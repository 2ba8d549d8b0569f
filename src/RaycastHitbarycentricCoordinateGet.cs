/*
 * Reads the barycentricCoordinate of a RaycastHit input when the entry trigger fires and writes it
 * to barycentriccoordinateOut. It then fires the default trigger followed by the custom triggers
 * enabled by GetUseCustomTriggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return barycentricCoordinate (Vector3) property of RaycastHit")]
    [VisualLogicBlock("barycentricCoordinate", "UnityEngine/RaycastHit", ParentName = "RaycastHit Get")]
    public class RaycastHitbarycentricCoordinateGet : LogicBlock
    {
		public Variable RaycastHitIn;
		public Variable barycentriccoordinateOut;
 
        public RaycastHitbarycentricCoordinateGet()
        {
        }
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// If RaycastHitIn does not hold a RaycastHit, the cast throws before any output is
			// written or any trigger fires.
			UnityEngine.RaycastHit instance = (UnityEngine.RaycastHit)(RaycastHitIn.Value);
			barycentriccoordinateOut.Value = instance.barycentricCoordinate;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
