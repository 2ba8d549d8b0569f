/*
 * Copies the constantForce property of the camera in CameraIn into constantforceOut and fires the
 * parameterless trigger. If no usable camera is present, it sets errorMessage and fires Error. The
 * Obsolete attribute makes any reference to this class produce a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("constantForce", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return constantForce (ConstantForce) property of Camera")]
    [System.Obsolete()]
    public class CameraconstantForceGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable constantforceOut;
        public Variable errorMessage;

        public CameraconstantForceGet()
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
			// Uses Unity's overloaded inequality, so a destroyed camera counts as missing just
			// like an empty input.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// Calls getCamera again; the value stored is whatever the property returns, and no
				// null check is made on it.
				constantforceOut.Value = getCamera().constantForce;
				base.ActivateTrigger();
			}

        }
    }
}
