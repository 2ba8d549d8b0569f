/*
 * Calls the static Camera.SetupCurrent on the camera in curIn, then copies that input to curOut
 * and fires the parameterless trigger followed by the custom triggers. Only Exit is registered, so
 * this block has no Error path.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockAttribute("SetupCurrent", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescriptionAttribute(@"Camera.SetupCurrent()

Input parameters:
 - cur (Camera)

Output parameters:
 - cur (Camera)
")]
    public class CameraSetupCurrentDo : LogicBlock
    {
        public Variable curIn;
        public Variable curOut;

        public CameraSetupCurrentDo()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
        }

        [EntryTrigger()]
        public void In()
        {
            // The direct cast throws InvalidCastException for a non-Camera value instead of
            // reporting it. A null input passes the cast unchanged.
            Camera.SetupCurrent((Camera)curIn.Value);
            curOut.Value = curIn.Value;
            base.ActivateTrigger();
            // Runs after the default trigger. This call is only used because GetUseCustomTriggers
            // returns true.
            base.ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
