/*
 * Checks whether every bit of the dest flags is also set in source, stores the bool in result and
 * branches on it. It leaves by the no-argument trigger call when true and by FALSE otherwise.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Checks the ""source"" for the presence of the flag ""dest""")]
    [VisualLogicBlock("Contains Flags", "UnityEngine/[Enumerations]/HideFlags", ParentName="HideFlags Do")]
    public class HideFlagsContainsDo
        : LogicBlock
    {
        public Variable source;
        public Variable dest;
        public Variable result;
		public HideFlagsContainsDo()
        {
        }
        
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("TRUE");
            this.RegisterOutputTrigger("FALSE");
        }
        
        [EntryTriggerAttribute()]
        public void In()
        {
            // Example: source 0b0110 with dest 0b0010 masks to 0b0010, which equals dest, so the
            // result is true; dest 0b0011 masks to 0b0010, so it is false. A dest with no bits set
            // always gives true.
            this.result.Value = ((((int)(this.source.Value)) 
                        & ((int)(this.dest.Value))) 
                        == ((int)(this.dest.Value)));
            if (((bool)(this.result.Value)))
            {
                this.ActivateTrigger();
            }
            else
            {
                this.ActivateTrigger("FALSE");
            }
        }
    }
}
