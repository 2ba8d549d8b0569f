/*
 * Assigns tagIn as the tag of the camera in CameraIn, then outputs that camera through CameraOut
 * and fires the parameterless trigger. A missing camera sets errorMessage and fires Error without
 * reading tagIn. The class is marked Obsolete, so any reference to it produces a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("tag", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set")]
    [VisualLogicBlockDescriptionAttribute("Sets tag (String) property of Camera")]
    [System.Obsolete()]
    public class CameratagSet : LogicBlock
    {
        public Variable CameraIn;
        public Variable tagIn;
        public Variable CameraOut;
        public Variable errorMessage;

        public CameratagSet()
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
			// Only the camera is validated; a bad tagIn value is not caught and is not routed to
			// Error.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// A non-string tagIn throws InvalidCastException. Unity also throws for a tag that
				// is not defined in the project's tag list.
				getCamera().tag = (System.String)tagIn.Value;
				// Emits the same camera after the change so that later blocks can chain on it.
				CameraOut.Value = getCamera();
				base.ActivateTrigger();
			}

        }
    }
}
