/*
 * Reads the tag string of the camera in CameraIn into tagOut and fires the parameterless trigger.
 * A missing camera writes errorMessage and fires Error. The matching Set block writes the same
 * property. This class is marked Obsolete, which raises a compiler warning wherever it is used.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("tag", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return tag (String) property of Camera")]
    [System.Obsolete()]
    public class CameratagGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable tagOut;
        public Variable errorMessage;

        public CameratagGet()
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
			// An empty, wrong-typed or destroyed input makes this false.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// Only reached with a live camera; getCamera re-reads CameraIn before the tag is
				// copied out.
				tagOut.Value = getCamera().tag;
				base.ActivateTrigger();
			}

        }
    }
}
