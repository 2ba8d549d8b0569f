/*
 * Reports whether a Gyroscope input is enabled, writing the bool to enabledOut and firing Exit. A
 * missing or wrongly typed input instead sets errorMessage and fires Error, leaving enabledOut
 * unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    
    [VisualLogicBlock("enabled", "UnityEngine/Gyroscope", ParentName="Gyroscope Get")]
    [VisualLogicBlockDescription(@"Return enabled (Boolean) property of Gyroscope")]
    public class GyroscopeenabledGet
        : LogicBlock
    {
        public Variable GyroscopeIn;
        
        
        public Variable enabledOut;
        
        
        public Variable errorMessage;
        
        
		public GyroscopeenabledGet()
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
				// The value is read at the moment In runs, so it reflects any earlier enabled Set
				// block in the same flow.
				this.enabledOut.Value = vGyroscopeIn.enabled;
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
