/*
 * Reads the particleSystem property of the camera in CameraIn into particlesystemOut and fires the
 * parameterless trigger. If the camera is missing, it writes errorMessage and fires Error. Unlike
 * the neighbouring inherited-property blocks, this class carries no Obsolete attribute, so using
 * it raises no compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("particleSystem", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of Camera")]
    public class CameraparticleSystemGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable particlesystemOut;
        public Variable errorMessage;

        public CameraparticleSystemGet()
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
			// False for an empty input, a non-Camera value or a destroyed camera, each of which is
			// routed to Error.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// The returned value is stored unchecked, so a null result still leaves through
				// the normal trigger.
				particlesystemOut.Value = getCamera().particleSystem;
				base.ActivateTrigger();
			}

        }
    }
}
