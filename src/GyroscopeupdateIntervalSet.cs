/*
 * Writes a new update interval to a Gyroscope input, forwards that same instance through
 * GyroscopeOut and fires Exit. A missing or wrongly typed gyroscope skips the write and reports a
 * fixed message through Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("updateInterval", "UnityEngine/Gyroscope", ParentName="Gyroscope Set")]
    [VisualLogicBlockDescription(@"Sets updateInterval (Single) property of Gyroscope")]
    public class GyroscopeupdateIntervalSet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable updateIntervalIn;
        
        
        public Variable GyroscopeOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscopeupdateIntervalSet()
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
				// The (float) cast unboxes exactly: a boxed 0.5f works, but a boxed double 0.5 or
				// an int throws InvalidCastException here, and no Error trigger fires.
				vGyroscopeIn.updateInterval = ((float)(this.updateIntervalIn.Value));
				this.GyroscopeOut.Value = vGyroscopeIn;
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
