/*
 * Replaces the from field of a Range. On entry it copies RangeIn, sets from to the int in fromIn,
 * writes the copy to RangeOut, then fires its default trigger and its custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Sets from (Int32) field of Range")]
    [VisualLogicBlock("from", "UnityEngine/Range", ParentName = "Range Set")]
    public class RangefromSet : LogicBlock
    {
		public Variable RangeIn;
		public Variable fromIn;
		public Variable RangeOut;
		public Variable errorMessage;
 
        public RangefromSet()
        {
		}
		
        public override void OnInitializeDefaultData()
        {
            this.RegisterOutputTrigger("Exit");
		}
		
        [EntryTrigger()]
		public void In()
		{
			// Because Range is a struct, this local is a copy: the value in RangeIn is left
			// untouched and the new start is visible only through RangeOut.
			UnityEngine.SocialPlatforms.Range instance = (UnityEngine.SocialPlatforms.Range)(RangeIn.Value);
			instance.from = ((int)(fromIn.Value));
			RangeOut.Value = instance;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
