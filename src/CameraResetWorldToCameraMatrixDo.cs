/*
 * Wraps Camera.ResetWorldToCameraMatrix as a visual logic block. OnInitializeDefaultData registers
 * Exit and Error. In checks CameraIn, reports a missing camera through errorMessage and Error, and
 * otherwise resets the matrix and hands the camera on through result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockAttribute("ResetWorldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ResetWorldToCameraMatrix()

Input parameters:
 - Camera Instance (Camera)

")]
    public class CameraResetWorldToCameraMatrixDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public CameraResetWorldToCameraMatrixDo()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // A value that is not a Camera does not throw here. It becomes null and is reported
            // through Error.
            Camera operationObject = CameraIn.Value as Camera;
            
            if(operationObject == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                base.ActivateTrigger("Error");
                
                return;
            }
            
            // After this call, the view matrix used for rendering follows the camera's Transform
            // again.
            operationObject.ResetWorldToCameraMatrix();
            result.Value = operationObject;
            base.ActivateTrigger();
        }
    }
}
