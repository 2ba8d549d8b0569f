/*
 * Reads the userAcceleration vector of a Gyroscope input into useraccelerationOut and fires Exit.
 * If the input is empty or not a Gyroscope, the output stays unchanged, errorMessage is set to a
 * fixed text and Error fires.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("userAcceleration", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription(@"Return userAcceleration (Vector3) property of Gyroscope")]
    public class GyroscopeuserAccelerationGet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable useraccelerationOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscopeuserAccelerationGet()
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
			// A non-Gyroscope value becomes null through 'as' rather than throwing, so it reaches
			// the same error branch as an empty input.
			vGyroscopeIn = (GyroscopeIn.Value as Gyroscope);
			if ((vGyroscopeIn != null))
			{
				this.useraccelerationOut.Value = vGyroscopeIn.userAcceleration;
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
