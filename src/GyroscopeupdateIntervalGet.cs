/*
 * Reads the Gyroscope's update interval, a float, into updateintervalOut and fires Exit. If the
 * input is empty or holds something other than a Gyroscope, the output is left as it was,
 * errorMessage receives a fixed text and Error fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("updateInterval", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription(@"Return updateInterval (Single) property of Gyroscope")]
    public class GyroscopeupdateIntervalGet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable updateintervalOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscopeupdateIntervalGet()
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
				// Pairs with the updateInterval Set block, which writes the same property on the
				// same instance.
				this.updateintervalOut.Value = vGyroscopeIn.updateInterval;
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
