/*
 * Wraps Camera.ResetAspect as a visual logic block. In reads a camera from CameraIn and fires
 * Error with a message if there is none. Otherwise it resets the aspect and passes the same camera
 * on through result.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute(@"Camera.ResetAspect()

Input parameters:
 - Camera Instance (Camera)

")]
    [VisualLogicBlockAttribute("ResetAspect", "UnityEngine/Camera", ParentName = "Camera Do")]
    public class CameraResetAspectDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable result;

        public CameraResetAspectDo()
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
            // The as cast yields null for an empty value or a non-Camera object. Unity's == also
            // treats a destroyed camera as null, so all three cases take the Error path.
            Camera operationObject = CameraIn.Value as Camera;
            
            if(operationObject == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                base.ActivateTrigger("Error");
                
                // Returning here keeps the reset from running on null and keeps the block from
                // firing both triggers.
                return;
            }
            
            operationObject.ResetAspect();
            result.Value = operationObject;
            base.ActivateTrigger();
        }
    }
}
