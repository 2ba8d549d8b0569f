/*
 * Linearly interpolates between two Vector4 inputs by a float t and writes the result. It echoes
 * all three inputs and fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "Lerp", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.Lerp()\r\n\r\nInput parameters:\r\n - from (Vector4)\r\n - to (Vector4)\r\n - t (Single)\r\n\r\nOutput parameters:\r\n - from (Vector4)\r\n - to (Vector4)\r\n - t (Single)\r\n - result (Vector4)\r\n" )]
	public class Vector4LerpDo : LogicBlock
	{
		public Variable fromIn;
		public Variable fromOut;
		public Variable toIn;
		public Variable toOut;
		public Variable tIn;
		public Variable tOut;
		public Variable result;
		
		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Vector4.Lerp clamps t to 0..1. From (0,0,0,0) to (10,0,0,0), t = 0.25 gives
			// (2.5,0,0,0), and t = 2 gives (10,0,0,0).
			result.Value = Vector4.Lerp((Vector4)(fromIn.Value),(Vector4)(toIn.Value),(Single)(tIn.Value));
			
			{
				fromOut.Value = fromIn.Value;
			}
			{
				toOut.Value = toIn.Value;
			}
			{
				tOut.Value = tIn.Value;
			}
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
