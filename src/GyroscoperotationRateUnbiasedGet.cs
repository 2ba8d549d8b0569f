/*
 * Reads rotationRateUnbiased from a Gyroscope input into rotationrateunbiasedOut and fires Exit;
 * it is the unbiased counterpart of the rotationRate block. A missing or non-Gyroscope input
 * instead sets errorMessage to a fixed text and fires Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("rotationRateUnbiased", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription(@"Return rotationRateUnbiased (Vector3) property of Gyroscope")]
    public class GyroscoperotationRateUnbiasedGet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable rotationrateunbiasedOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscoperotationRateUnbiasedGet()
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
				// Boxing the Vector3 stores a copy, so the output keeps the reading taken at this
				// call while the sensor keeps changing.
				this.rotationrateunbiasedOut.Value = vGyroscopeIn.rotationRateUnbiased;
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
