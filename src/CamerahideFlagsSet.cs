/*
 * Assigns hideFlagsIn to the hideFlags of the camera in CameraIn, then outputs that camera through
 * CameraOut and fires the parameterless trigger. A missing camera sets errorMessage and fires
 * Error before the flags are read. The class is marked Obsolete, which raises a compiler warning
 * wherever it is used.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set")]
    [VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of Camera")]
    [System.Obsolete()]
    public class CamerahideFlagsSet : LogicBlock
    {
        public Variable CameraIn;
        public Variable hideFlagsIn;
        public Variable CameraOut;
        public Variable errorMessage;

        public CamerahideFlagsSet()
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
			// Initialize as funcions to make objects separable
			System.Func<UnityEngine.Camera> getCamera = null;

			// Assign value to inner objects
			getCamera = delegate {
				return CameraIn.Value as UnityEngine.Camera;
			};
			
			// Gen condition safely
			bool c = true;
			// A camera must be present before hideFlagsIn is touched, so a null camera never
			// reaches the unboxing below.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// The cast unboxes hideFlagsIn, so an empty input throws here after the camera
				// check has passed.
				getCamera().hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				// getCamera runs again and outputs the same camera just modified, which lets
				// blocks be chained.
				CameraOut.Value = getCamera();
				base.ActivateTrigger();
			}

        }
    }
}
