/*
 * Computes frustum planes from a world-to-projection matrix instead of a camera, writes them to
 * result and echoes the matrix to its output. Like the camera variant, it has only an Exit trigger
 * and runs the base custom triggers afterwards.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"GeometryUtility.CalculateFrustumPlanes()

Input parameters:
 - worldToProjectionMatrix (Matrix4x4)

Output parameters:
 - worldToProjectionMatrix (Matrix4x4)
 - result (Plane[])
")]
    [VisualLogicBlock("CalculateFrustumPlanes", "UnityEngine/GeometryUtility", ParentName="GeometryUtility Do")]
    public class GeometryUtilityCalculateFrustumPlanesDo1
        : LogicBlock
    {
        public Variable worldToProjectionMatrixIn;
        
        
        public Variable worldToProjectionMatrixOut;
        
        
        public Variable result;
        
        
		public GeometryUtilityCalculateFrustumPlanesDo1()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // The (Matrix4x4) cast unboxes, so the input must hold a boxed Matrix4x4; an empty
            // value or another type throws out of In before any output is written.
            this.result.Value = GeometryUtility.CalculateFrustumPlanes(((Matrix4x4)(this.worldToProjectionMatrixIn.Value)));
            this.worldToProjectionMatrixOut.Value = this.worldToProjectionMatrixIn.Value;
            this.ActivateTrigger();
            base.ActivateCustomTriggers();
        }
        
        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
