/*
 * Wraps Camera.ResetProjectionMatrix as a visual logic block with Exit and Error outputs. A
 * missing camera writes errorMessage and fires Error. A valid camera has its projection matrix
 * reset, is copied into result and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockAttribute("ResetProjectionMatrix", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.ResetProjectionMatrix()

Input parameters:
 - Camera Instance (Camera)

")]
    public class CameraResetProjectionMatrixDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public CameraResetProjectionMatrixDo()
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
            // Yields null for an empty input, a value of another type, or a destroyed Unity
            // camera, so one check covers all three.
            Camera operationObject = CameraIn.Value as Camera;
            
            if(operationObject == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                base.ActivateTrigger("Error");
                
                return;
            }
            
            operationObject.ResetProjectionMatrix();
            // result holds the same camera reference, so a block wired after this one keeps
            // working on the camera that was reset.
            result.Value = operationObject;
            base.ActivateTrigger();
        }
    }
}
