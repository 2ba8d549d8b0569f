/*
 * Exposes Vector2.Dot as a logic block. In unboxes lhs and rhs, stores x1*x2 + y1*y2 in result,
 * and copies both inputs to their outputs before firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Dot", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(@"Vector2.Dot()

Input parameters:
 - lhs (Vector2)
 - rhs (Vector2)

Output parameters:
 - lhs (Vector2)
 - rhs (Vector2)
 - result (Single)
")]
	public class Vector2DotDo : LogicBlock
	{
		public Variable lhsIn;
		
		public Variable lhsOut;
		
		public Variable rhsIn;
		
		public Variable rhsOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Example: (1,2) and (3,4) give 1*3 + 2*4 = 11; perpendicular vectors give 0.
			result.Value = Vector2.Dot((Vector2)lhsIn.Value, (Vector2)rhsIn.Value);
			
			lhsOut.Value = lhsIn.Value;
			
			rhsOut.Value = rhsIn.Value;
			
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
