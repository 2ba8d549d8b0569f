/*
 * Writes nameIn into the name of the camera in CameraIn, then outputs that camera through
 * CameraOut and fires the parameterless trigger. If the camera is missing, it sets errorMessage,
 * fires Error and leaves nameIn unread. The class is marked Obsolete, which produces a compiler
 * warning wherever it is referenced.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("name", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set")]
    [VisualLogicBlockDescriptionAttribute("Sets name (String) property of Camera")]
    [System.Obsolete()]
    public class CameranameSet : LogicBlock
    {
        public Variable CameraIn;
        public Variable nameIn;
        public Variable CameraOut;
        public Variable errorMessage;

        public CameranameSet()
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
			// This check only validates the camera; nameIn is not checked at all.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// A null nameIn passes the string cast unchanged, but a non-string value throws
				// InvalidCastException.
				getCamera().name = (System.String)nameIn.Value;
				// The modified camera is emitted so later blocks can continue from it.
				CameraOut.Value = getCamera();
				base.ActivateTrigger();
			}

        }
    }
}
