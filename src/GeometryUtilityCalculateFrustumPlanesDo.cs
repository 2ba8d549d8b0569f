/*
 * Computes a camera's view-frustum planes, writes them to result as a Plane[] and echoes the
 * camera unchanged. That array is the kind the TestPlanesAABB block takes as its planes input.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GeometryUtility.CalculateFrustumPlanes()

Input parameters:
 - camera (Camera)

Output parameters:
 - camera (Camera)
 - result (Plane[])
")]
    [VisualLogicBlock("CalculateFrustumPlanes", "UnityEngine/GeometryUtility", ParentName="GeometryUtility Do")]
    public class GeometryUtilityCalculateFrustumPlanesDo
        : LogicBlock
    {
        public Variable cameraIn;
        
        
        public Variable cameraOut;
        
        
        public Variable result;
        
        
		public GeometryUtilityCalculateFrustumPlanesDo()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // The reference cast lets a null camera through but throws for any other type, and
            // with no try or Error trigger here, such a failure leaves In.
            this.result.Value = GeometryUtility.CalculateFrustumPlanes(((Camera)(this.cameraIn.Value)));
            this.cameraOut.Value = this.cameraIn.Value;
            this.ActivateTrigger();
            // Runs only after the exit trigger call returns, paired with GetUseCustomTriggers
            // returning true below.
            base.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
