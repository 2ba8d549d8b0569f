/*
 * Computes the squared length of one Vector4 input with the instance SqrMagnitude method and
 * writes it to result, then fires the default and custom triggers. No input is echoed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SqrMagnitude", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.SqrMagnitude()\r\n\r\nInput parameters:\r\n - Vector4 Instance (Vector4)\r\n\r\nOutput parameters:\r\n - result (Single)\r\n" )]
	public class Vector4SqrMagnitudeDo1 : LogicBlock
	{
		public Variable Vector4In;
		public Variable result;
		
		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			Vector4 localVector4 = (Vector4)( Vector4In.Value );
			// (1,2,2,4) gives 1 + 4 + 4 + 16 = 25. The cast to Single matches the method's float
			// return.
			result.Value = (Single)(localVector4.SqrMagnitude());
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
