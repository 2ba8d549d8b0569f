/*
 * Tests whether a Bounds box lies inside or overlaps the volume bounded by a Plane[], such as the
 * array from a CalculateFrustumPlanes block. It stores the bool in result and echoes both inputs,
 * then branches: true leaves by the no-argument trigger call, false by the FALSE trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("TestPlanesAABB", "UnityEngine/GeometryUtility", ParentName="GeometryUtility Do")]
    [VisualLogicBlockDescription(@"GeometryUtility.TestPlanesAABB()

Input parameters:
 - planes (Plane[])
 - bounds (Bounds)

Output parameters:
 - planes (Plane[])
 - bounds (Bounds)
 - result (Boolean)
")]
    public class GeometryUtilityTestPlanesAABBDo
        : LogicBlock
    {
        public Variable planesIn;
        
        
        public Variable planesOut;
        
        
        public Variable boundsIn;
        
        
        public Variable boundsOut;
        
        
        public Variable result;
        
        
		public GeometryUtilityTestPlanesAABBDo()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // planes is a reference cast, but bounds is unboxed, so an empty bounds input throws
            // before result, planesOut or boundsOut is set.
            this.result.Value = GeometryUtility.TestPlanesAABB(((Plane[])(this.planesIn.Value)), ((Bounds)(this.boundsIn.Value)));
            this.planesOut.Value = this.planesIn.Value;
            this.boundsOut.Value = this.boundsIn.Value;
            // Branches on the value just stored in result.
            if (((bool)(this.result.Value)))
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }
}
