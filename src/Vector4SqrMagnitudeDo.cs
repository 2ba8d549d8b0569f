/*
 * Computes the squared length of one Vector4 input with the static SqrMagnitude and writes it to
 * result. It echoes the input and fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "SqrMagnitude", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.SqrMagnitude()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - result (Single)\r\n" )]
	public class Vector4SqrMagnitudeDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable result;
		
		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// This is the sum of squared components with no square root, so (1,2,2,4) gives 25.
			result.Value = Vector4.SqrMagnitude((Vector4)(aIn.Value));
			
			{
				aOut.Value = aIn.Value;
			}
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
