/*
 * Forms the componentwise minimum of two Vector4 inputs into result, echoes lhs and rhs, and fires
 * the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Min", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.Min()\r\n\r\nInput parameters:\r\n - lhs (Vector4)\r\n - rhs (Vector4)\r\n\r\nOutput parameters:\r\n - lhs (Vector4)\r\n - rhs (Vector4)\r\n - result (Vector4)\r\n" )]
	public class Vector4MinDo : LogicBlock
	{
		public Variable lhsIn;
		public Variable lhsOut;
		public Variable rhsIn;
		public Variable rhsOut;
		public Variable result;
		
		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Components are compared one by one, so (1,5,2,0) and (3,4,2,-1) give (1,4,2,-1).
			result.Value = Vector4.Min((Vector4)(lhsIn.Value),(Vector4)(rhsIn.Value));
			
			{
				// The echoes are written only after result, so a failed cast above leaves them
				// unchanged.
				lhsOut.Value = lhsIn.Value;
			}
			{
				rhsOut.Value = rhsIn.Value;
			}
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
