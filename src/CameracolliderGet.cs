/*
 * Exposes the camera's collider property as a visual logic block. In validates CameraIn, sends a
 * missing camera to Error with a message, and otherwise writes the collider to colliderOut and
 * fires the parameterless trigger. Obsolete on the class produces a compiler warning wherever it
 * is referenced.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("collider", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of Camera")]
    [System.Obsolete()]
    public class CameracolliderGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable colliderOut;
        public Variable errorMessage;

        public CameracolliderGet()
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
			// False when CameraIn is empty, holds something other than a Camera, or holds a
			// destroyed camera.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// Whatever the property returns, null included, is stored as is and still leaves
				// through the normal trigger.
				colliderOut.Value = getCamera().collider;
				base.ActivateTrigger();
			}

        }
    }
}
