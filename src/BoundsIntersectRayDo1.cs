/*
 * Runs the same ray-against-Bounds test as the overload without a distance, but also reports how
 * far along the ray the hit lies through distanceOut. The boolean result picks the branch: a hit
 * calls the unnamed ActivateTrigger, and a miss fires FALSE.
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
    "Bounds.IntersectRay()\r\n\r\nInput parameters:\r\n - Bounds Instance (Bounds)\r\n - ray (Ray)\r\n\r\nOutput parameters:\r\n - ray (Ray)\r\n - distance (Single)\r\n - result (Boolean)\r\n"
    )]
    public class BoundsIntersectRayDo1 : LogicBlock
    {
        public Variable BoundsIn;
        public Variable rayIn;
        
        public Variable rayOut;
        public Variable distanceOut;
        public Variable result;

        public BoundsIntersectRayDo1 ()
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
            float distance;
            // The out value is the distance from the ray origin to the point where the ray enters
            // the box.
            result.Value = ((Bounds)BoundsIn.Value).IntersectRay ((Ray)rayIn.Value, out distance);
            rayOut.Value = rayIn.Value;
            // This is written on both branches, so consumers should check result before they use
            // the distance.
            distanceOut.Value = distance;
            if ((bool)result.Value) {
                this.ActivateTrigger (); 
            } else {
                this.ActivateTrigger ("FALSE");
            } 
        } 
    } 
}
