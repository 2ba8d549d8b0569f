/*
 * Multiplies two Vector4 inputs component by component with the static Vector4.Scale and writes
 * the product to result. It echoes a and b and fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Scale", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.Scale()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - b (Vector4)\r\n - result (Vector4)\r\n" )]
	public class Vector4ScaleDo : LogicBlock
	{
		public Variable aIn;
		public Variable aOut;
		public Variable bIn;
		public Variable bOut;
		public Variable result;
		
		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Each component is multiplied on its own, so (1,2,3,4) scaled by (2,2,0,1) is
			// (2,4,0,4).
			result.Value = Vector4.Scale((Vector4)(aIn.Value),(Vector4)(bIn.Value));
			
			{
				aOut.Value = aIn.Value;
			}
			{
				bOut.Value = bIn.Value;
			}
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
