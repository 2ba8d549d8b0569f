/*
 * Reads the rotationRate vector of a Gyroscope input into rotationrateOut and fires Exit. An empty
 * input or a value that is not a Gyroscope skips the read, writes a fixed message to errorMessage
 * and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rotationRate", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription(@"Return rotationRate (Vector3) property of Gyroscope")]
    public class GyroscoperotationRateGet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable rotationrateOut;
        
		public Variable errorMessage;


		public GyroscoperotationRateGet()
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
			vGyroscopeIn = (GyroscopeIn.Value as Gyroscope);
			if ((vGyroscopeIn != null))
			{
				// Vector3 is a struct, so boxing it stores a snapshot that does not follow later
				// sensor changes.
				this.rotationrateOut.Value = vGyroscopeIn.rotationRate;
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
