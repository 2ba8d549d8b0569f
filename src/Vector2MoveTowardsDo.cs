/*
 * Exposes Vector2.MoveTowards as a logic block. In steps currentIn toward targetIn by at most
 * maxDistanceDeltaIn and stores the new point in result. It then copies all three inputs to their
 * outputs and fires triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MoveTowards", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(@"Vector2.MoveTowards()

Input parameters:
 - current (Vector2)
 - target (Vector2)
 - maxDistanceDelta (Single)

Output parameters:
 - current (Vector2)
 - target (Vector2)
 - maxDistanceDelta (Single)
 - result (Vector2)
")]
	public class Vector2MoveTowardsDo : LogicBlock
	{
		public Variable currentIn;
		
		public Variable currentOut;
		
		public Variable targetIn;
		
		public Variable targetOut;
		
		public Variable maxDistanceDeltaIn;
		
		public Variable maxDistanceDeltaOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Example: current (0,0), target (10,0) and delta 3 give (3,0); a delta of 20 gives
			// exactly (10,0) without overshooting, and a negative delta moves away from the
			// target.
			result.Value = Vector2.MoveTowards((Vector2)currentIn.Value, (Vector2)targetIn.Value, 
				(Single)maxDistanceDeltaIn.Value);
			
			currentOut.Value = currentIn.Value;
			
			targetOut.Value = targetIn.Value;
			
			maxDistanceDeltaOut.Value = maxDistanceDeltaIn.Value;
			
			// Activate OUT
			ActivateTrigger();

			// Activate custom triggers
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
