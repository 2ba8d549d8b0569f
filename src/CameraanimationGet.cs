/*
 * Reads the animation property of the camera in CameraIn into animationOut and fires the
 * parameterless trigger. If there is no camera, it writes errorMessage and fires Error. The class
 * is marked Obsolete, so any use of it raises a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("animation", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of Camera")]
    [System.Obsolete()]
    public class CameraanimationGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable animationOut;
        public Variable errorMessage;

        public CameraanimationGet()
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
				// Each call reads CameraIn again rather than caching the camera.
				return CameraIn.Value as UnityEngine.Camera;
			};
			
			// Gen condition safely
			bool c = true;
			// Null here also covers a value that is not a Camera and a destroyed camera.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// Since c is always true, this branch runs whenever the camera is non-null, and
				// getCamera is evaluated a second time.
				animationOut.Value = getCamera().animation;
				base.ActivateTrigger();
			}

        }
    }
}
