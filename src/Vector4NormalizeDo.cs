/*
 * Scales one Vector4 input to unit length with the static Vector4.Normalize and writes it to
 * result. It echoes the input and fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Normalize", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.Normalize()\r\n\r\nInput parameters:\r\n - a (Vector4)\r\n\r\nOutput parameters:\r\n - a (Vector4)\r\n - result (Vector4)\r\n" )]
	public class Vector4NormalizeDo : LogicBlock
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
			// (3,4,0,0) becomes (0.6,0.8,0,0). A vector of near-zero length comes back as the zero
			// vector.
			result.Value = Vector4.Normalize((Vector4)(aIn.Value));
			
			{
				aOut.Value = aIn.Value;
			}
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
