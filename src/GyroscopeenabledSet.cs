/*
 * Turns a Gyroscope on or off from enabledIn, then passes the same Gyroscope instance on through
 * GyroscopeOut so later blocks can keep using it. A missing or wrongly typed gyroscope input skips
 * the write and fires Error with a fixed message.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("enabled", "UnityEngine/Gyroscope", ParentName="Gyroscope Set")]
    [VisualLogicBlockDescription(@"Sets enabled (Boolean) property of Gyroscope")]
    public class GyroscopeenabledSet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable enabledIn;
        
        
        public Variable GyroscopeOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscopeenabledSet()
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
				// The (bool) cast unboxes, so enabledIn must hold a boxed bool; any other value
				// throws here before GyroscopeOut is set.
				vGyroscopeIn.enabled = ((bool)(this.enabledIn.Value));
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
