/*
 * Wraps Camera.WorldToScreenPoint as a visual logic block. It converts positionIn into screen
 * space for the camera in CameraIn and stores the result. It echoes the unchanged position to
 * positionOut and fires the parameterless trigger. A missing camera sets errorMessage and fires
 * Error before any position is read.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute(@"Camera.WorldToScreenPoint()

Input parameters:
 - Camera Instance (Camera)
 - position (Vector3)

Output parameters:
 - position (Vector3)
 - result (Vector3)
")]
    [VisualLogicBlockAttribute("WorldToScreenPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    public class CameraWorldToScreenPointDo : LogicBlock
    {
        public Variable CameraIn;
        public Variable errorMessage;
        public Variable positionIn;
        public Variable positionOut;
        public Variable result;

        public CameraWorldToScreenPointDo()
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
            Camera operationObject = CameraIn.Value as Camera;
            
            if(operationObject == null)
            {
                errorMessage.Value = "Camera Instance is NULL";
                base.ActivateTrigger("Error");
                
                return;
            }
            
            // The unboxing cast throws if positionIn is empty or holds another type. In the
            // result, x and y are in pixels and z is the distance from the camera in world units.
            // For example, a point 10 units straight ahead of a perspective camera maps to
            // (width/2, height/2, 10).
            result.Value = operationObject.WorldToScreenPoint((Vector3)positionIn.Value);
            // Passes the input position through unchanged so later blocks can reuse it alongside
            // result.
            positionOut.Value = positionIn.Value;
            base.ActivateTrigger();
        }
    }
}
