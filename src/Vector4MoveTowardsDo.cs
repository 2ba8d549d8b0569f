/*
 * Steps a current Vector4 toward a target by at most maxDistanceDelta and writes the new point to
 * result. It echoes the three inputs and fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "MoveTowards", "Math/Vector4",
        ParentName = "Vector4 Do" )]
	[VisualLogicBlockDescription(
"Vector4.MoveTowards()\r\n\r\nInput parameters:\r\n - current (Vector4)\r\n - target (Vector4)\r\n - maxDistanceDelta (Single)\r\n\r\nOutput parameters:\r\n - current (Vector4)\r\n - target (Vector4)\r\n - maxDistanceDelta (Single)\r\n - result (Vector4)\r\n" )]
	public class Vector4MoveTowardsDo : LogicBlock
	{
		public Variable currentIn;
		public Variable currentOut;
		public Variable targetIn;
		public Variable targetOut;
		public Variable maxDistanceDeltaIn;
		public Variable maxDistanceDeltaOut;
		public Variable result;
		
		public override void OnInitializeDefaultData( )
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// From (0,0,0,0) toward (10,0,0,0), a delta of 3 gives (3,0,0,0). If the remaining
			// distance is no more than the delta, as with a delta of 20, the target itself is
			// returned.
			result.Value = Vector4.MoveTowards((Vector4)(currentIn.Value),(Vector4)(targetIn.Value),(Single)(maxDistanceDeltaIn.Value));
			
			{
				currentOut.Value = currentIn.Value;
			}
			{
				targetOut.Value = targetIn.Value;
			}
			{
				maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;
			}
			
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}


        public override bool GetUseCustomTriggers() { return true; }
    }
}
