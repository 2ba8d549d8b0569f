/*
 * Reads the gravity vector of a Gyroscope input into gravityOut and fires Exit. When the input is
 * empty or not a Gyroscope, gravityOut is left untouched, errorMessage gets a fixed text and Error
 * fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("gravity", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription(@"Return gravity (Vector3) property of Gyroscope")]
    public class GyroscopegravityGet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable gravityOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscopegravityGet()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
            this.RegisterOutputTrigger("Error");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
			Gyroscope vGyroscopeIn;
			// 'as' maps both an empty value and one of another type to null, so this single check
			// covers both.
			vGyroscopeIn = (GyroscopeIn.Value as Gyroscope);
			if ((vGyroscopeIn != null))
			{
				this.gravityOut.Value = vGyroscopeIn.gravity;
				this.ActivateTrigger();
			}
			else
			{
				this.errorMessage.Value = "Gyroscope is NULL";
				this.ActivateTrigger("Error");
			}
		}
    }
}
