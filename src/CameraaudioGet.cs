/*
 * Reads the audio property of the camera given in CameraIn, stores it in audioOut and fires the
 * parameterless trigger. An empty, wrong-typed or destroyed input writes "Camera is NULL" to
 * errorMessage and fires Error instead. Obsolete marks the block so that callers get a compiler
 * warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("audio", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return audio (AudioSource) property of Camera")]
    [System.Obsolete()]
    public class CameraaudioGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable audioOut;
        public Variable errorMessage;

        public CameraaudioGet()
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
				// The delegate re-evaluates the cast on every call, so the check and the read
				// below each fetch CameraIn.Value.
				return CameraIn.Value as UnityEngine.Camera;
			};
			
			// Gen condition safely
			bool c = true;
			bool c1 = getCamera() != null;
			
			// Exactly one of the two triggers fires on each call, because the else-if condition
			// reduces to c1 being true.
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				audioOut.Value = getCamera().audio;
				base.ActivateTrigger();
			}

        }
    }
}
