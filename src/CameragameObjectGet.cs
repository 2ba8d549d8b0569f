/*
 * Reads the GameObject that the camera in CameraIn is attached to, stores it in gameobjectOut and
 * fires the parameterless trigger. A missing or destroyed camera instead sets errorMessage and
 * fires Error. The class carries Obsolete, so referencing it produces a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("gameObject", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of Camera")]
    [System.Obsolete()]
    public class CameragameObjectGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable gameobjectOut;
        public Variable errorMessage;

        public CameragameObjectGet()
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
			// Runs the delegate once for the test; a wrong-typed CameraIn value becomes null
			// rather than throwing.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// getCamera runs a second time here, re-reading CameraIn rather than reusing the
				// camera from the check.
				gameobjectOut.Value = getCamera().gameObject;
				base.ActivateTrigger();
			}

        }
    }
}
