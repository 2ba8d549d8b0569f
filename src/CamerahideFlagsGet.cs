/*
 * Reads the hideFlags enum of the camera in CameraIn into hideflagsOut and fires the parameterless
 * trigger. A missing camera writes errorMessage and fires Error instead. Its partner block sets
 * the same property. This class is marked Obsolete, so using it raises a compiler warning.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks {
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlockAttribute("hideFlags", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of Camera")]
    [System.Obsolete()]
    public class CamerahideFlagsGet : LogicBlock
    {
        public Variable CameraIn;
        public Variable hideflagsOut;
        public Variable errorMessage;

        public CamerahideFlagsGet()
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
			// Compares with Unity's overloaded operator, so a destroyed camera is reported the
			// same way as an empty input.
			bool c1 = getCamera() != null;
			
			if(!c1)
			{
				errorMessage.Value = "Camera is NULL";
				base.ActivateTrigger("Error");
			}
			else if(c1 == c)
			{
				// The HideFlags value is boxed into hideflagsOut, so readers must unbox it as
				// HideFlags.
				hideflagsOut.Value = getCamera().hideFlags;
				base.ActivateTrigger();
			}

        }
    }
}
