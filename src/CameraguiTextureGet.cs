/*
 * Reads the camera's guiTexture property into guitextureOut and fires the parameterless trigger.
 * When CameraIn holds no usable camera, it sets errorMessage and fires Error. Obsolete on the
 * class makes every reference to it raise a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("guiTexture", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return guiTexture (GUITexture) property of Camera")]
    [System.Obsolete()]
    public class CameraguiTextureGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable guitextureOut;
        public Variable errorMessage;

        public CameraguiTextureGet()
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
				// Returns null for an empty, wrong-typed or destroyed input, so nothing after the
				// null check can fail on the cast.
				return CameraIn.Value as UnityEngine.Camera;
			};
			
			// Gen condition safely
			bool c = true;
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// The value is passed on unchecked, and getCamera evaluates CameraIn a second
				// time.
				guitextureOut.Value = getCamera().guiTexture;
				base.ActivateTrigger();
			}

        }
    }
}
