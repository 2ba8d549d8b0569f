/*
 * Reads the renderer property of the camera in CameraIn into rendererOut and fires the
 * parameterless trigger. An empty, wrong-typed or destroyed input instead sets errorMessage and
 * fires Error. The class is marked Obsolete, so any reference to it raises a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("renderer", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return renderer (Renderer) property of Camera")]
    [System.Obsolete()]
    public class CamerarendererGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable rendererOut;
        public Variable errorMessage;

        public CamerarendererGet()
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
			// The check calls getCamera once; the later read calls it again rather than keeping
			// this result.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// Since c is true, this branch runs whenever the camera is non-null, and the
				// property value is passed on unchecked.
				rendererOut.Value = getCamera().renderer;
				base.ActivateTrigger();
			}

        }
    }
}
