/*
 * Compares two ImagePosition values by their underlying integers, stores whether they are equal in
 * result and branches on it. Equal values leave by the no-argument trigger call and unequal ones
 * by FALSE.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"Compares the two ImagePosition enumerations")]
    [VisualLogicBlock("Compare", "UnityEngine/[Enumerations]/ImagePosition", ParentName="ImagePosition Do")]
    public class ImagePositionCompareDo
        : LogicBlock
    {
        public Variable lhs;
        
        
        public Variable rhs;
        
        
        public Variable result;
        
        
		public ImagePositionCompareDo()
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
            // Both sides are unboxed as int, which a boxed enum with an int underlying type
            // allows; an empty input throws before result is set.
            this.result.Value = ((int)(this.lhs.Value) == (int)(this.rhs.Value));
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
