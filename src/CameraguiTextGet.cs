/*
 * Copies the guiText property of the camera in CameraIn to guitextOut and fires the parameterless
 * trigger. If the input holds no usable camera, it writes errorMessage and fires Error. The class
 * is marked Obsolete, which raises a compiler warning for any code that refers to it.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("guiText", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiText (GUIText) property of Camera")]
    [System.Obsolete()]
    public class CameraguiTextGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable guitextOut;
        public Variable errorMessage;

        public CameraguiTextGet()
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
			// Null here means an empty input, a non-Camera value or a destroyed camera; all of
			// them lead to Error.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// Stores the returned reference without checking it, so a null result still goes
				// out on the parameterless trigger.
				guitextOut.Value = getCamera().guiText;
				base.ActivateTrigger();
			}

        }
    }
}
