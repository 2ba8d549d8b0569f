/*
 * Tests whether a ray hits a Bounds value when In fires, writes the boolean answer to result and
 * passes the ray through to rayOut. It then branches: a hit calls ActivateTrigger with no name,
 * and a miss fires FALSE.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

    [VisualLogicBlock (
    "IntersectRay",
    "UnityEngine/Bounds",
    ParentName = "Bounds Do"
    )]
    [VisualLogicBlockDescription (
    "Bounds.IntersectRay()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - result (Boolean)\r\n"
    )]
    public class BoundsIntersectRayDo : LogicBlock
    {
        public Variable BoundsIn;
        public Variable rayIn;
        
        public Variable rayOut;
        public Variable result;

        public BoundsIntersectRayDo ()
        {
        }

        public override void OnInitializeDefaultData ()
        {
            this.RegisterOutputTrigger ("TRUE");
            this.RegisterOutputTrigger ("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // BoundsIn must hold a Bounds and rayIn a Ray; otherwise the unboxing casts throw out
            // of In before any output is written.
            result.Value = ((Bounds)BoundsIn.Value).IntersectRay ((Ray)rayIn.Value);
            rayOut.Value = rayIn.Value;
            if ((bool)result.Value) {
                this.ActivateTrigger (); 
            } else {
                this.ActivateTrigger ("FALSE");
            } 
        } 
    } 
}
