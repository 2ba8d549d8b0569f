/*
 * Exposes the count field of a Range input as an output. No trigger is involved: the
 * ParameterEvents attribute names countOutOut_onGetValue by string, so the field is read whenever
 * the output is read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return count (Int32) field of Range")]
    [VisualLogicBlock("count", "UnityEngine/Range", ParentName = "Range Get")]
    public class RangecountGet : LogicBlock
    {
		public Variable RangeIn;
		[ParameterEvents(OnGetValueDelegate = "countOutOut_onGetValue")]
		public Variable countOut;
 
        public RangecountGet()
        {
        }
		
		public void countOutOut_onGetValue(VariableEventArgs args)
        {
			args.variableValue = ((UnityEngine.SocialPlatforms.Range)(RangeIn.Value)).count;
        }	}	
}
