/*
 * Reads the name string of the camera in CameraIn into nameOut and fires the parameterless
 * trigger. A missing camera instead writes errorMessage and fires Error. The class is marked
 * Obsolete, so using it produces a compiler warning. The matching Set block writes the same
 * property.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("name", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return name (String) property of Camera")]
    [System.Obsolete()]
    public class CameranameGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable nameOut;
        public Variable errorMessage;

        public CameranameGet()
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
			// Catches an empty input, a non-Camera value and a destroyed camera with a single
			// comparison.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// getCamera is called again, and the string read is copied into nameOut by
				// reference.
				nameOut.Value = getCamera().name;
				base.ActivateTrigger();
			}

        }
    }
}
