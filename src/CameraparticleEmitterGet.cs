/*
 * Wraps the camera's particleEmitter property in a visual logic block. In checks CameraIn and
 * sends a missing camera to Error with a message. Otherwise it writes the property to
 * particleemitterOut and fires the parameterless trigger. The class carries Obsolete, so
 * referencing it produces a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("particleEmitter", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of Camera")]
    [System.Obsolete()]
    public class CameraparticleEmitterGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable particleemitterOut;
        public Variable errorMessage;

        public CameraparticleEmitterGet()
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
			// Empty, wrong-typed and destroyed inputs all make this false and go to Error.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// This runs only when the camera exists; getCamera re-reads CameraIn here instead
				// of reusing the earlier result.
				particleemitterOut.Value = getCamera().particleEmitter;
				base.ActivateTrigger();
			}

        }
    }
}
