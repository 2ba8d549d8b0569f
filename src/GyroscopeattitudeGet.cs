/*
 * Reads the attitude rotation of a Gyroscope input into attitudeOut and fires Exit. When the input
 * is missing or not a Gyroscope, it writes a fixed message to errorMessage and fires Error
 * instead. The Input gyro block can supply the Gyroscope.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("attitude", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription(@"Return attitude (Quaternion) property of Gyroscope")]
    public class GyroscopeattitudeGet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable attitudeOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscopeattitudeGet()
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
			// 'as' turns both an empty input and a value of another type into null.
			vGyroscopeIn = (GyroscopeIn.Value as Gyroscope);
			if ((vGyroscopeIn != null))
			{
				this.attitudeOut.Value = vGyroscopeIn.attitude;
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
