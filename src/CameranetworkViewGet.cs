/*
 * Reads the networkView property of the camera in CameraIn into networkviewOut and fires the
 * parameterless trigger. When the input is empty, wrong-typed or destroyed, it writes errorMessage
 * and fires Error instead. The Obsolete attribute on the class makes any use of it raise a
 * compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("networkView", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return networkView (NetworkView) property of Camera")]
    [System.Obsolete()]
    public class CameranetworkViewGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable networkviewOut;
        public Variable errorMessage;

        public CameranetworkViewGet()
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
			// Unity's overloaded != treats a destroyed camera as null, and the as cast already
			// turned a wrong type into null.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// Evaluates getCamera a second time and stores the property's value without a null
				// check.
				networkviewOut.Value = getCamera().networkView;
				base.ActivateTrigger();
			}

        }
    }
}
