/*
 * Reads the hingeJoint property of the camera in CameraIn, stores it in hingejointOut and fires
 * the parameterless trigger. If CameraIn has no usable camera, it writes errorMessage and fires
 * Error. The Obsolete attribute makes any reference to this class raise a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("hingeJoint", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of Camera")]
    [System.Obsolete()]
    public class CamerahingeJointGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable hingejointOut;
        public Variable errorMessage;

        public CamerahingeJointGet()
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
			// Evaluates the cast once for the test; a value of another type gives null here rather
			// than an exception.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// The property's result, null included, is written unchecked, and the normal
				// trigger fires either way.
				hingejointOut.Value = getCamera().hingeJoint;
				base.ActivateTrigger();
			}

        }
    }
}
