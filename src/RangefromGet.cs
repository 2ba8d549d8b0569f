/*
 * Exposes the from field of a Range input as an output. The ParameterEvents attribute links
 * fromOut by string to fromOutOut_onGetValue, which casts RangeIn and reads the field each time
 * the output is read.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return from (Int32) field of Range")]
    [VisualLogicBlock("from", "UnityEngine/Range", ParentName = "Range Get")]
    public class RangefromGet : LogicBlock
    {
		public Variable RangeIn;
		[ParameterEvents(OnGetValueDelegate = "fromOutOut_onGetValue")]
		public Variable fromOut;
 
        public RangefromGet()
        {
        }
		
		public void fromOutOut_onGetValue(VariableEventArgs args)
        {
			args.variableValue = ((UnityEngine.SocialPlatforms.Range)(RangeIn.Value)).from;
        }	}	
}
