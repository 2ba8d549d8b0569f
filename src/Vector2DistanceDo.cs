/*
 * Exposes Vector2.Distance as a logic block. In unboxes a and b, writes the Euclidean distance
 * between them to result, and echoes both inputs to their outputs before firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Distance", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(@"Vector2.Distance()

Input parameters:
 - a (Vector2)
 - b (Vector2)

Output parameters:
 - a (Vector2)
 - b (Vector2)
 - result (Single)
")]
	public class Vector2DistanceDo : LogicBlock
	{
		public Variable aIn;
		
		public Variable aOut;
		
		public Variable bIn;
		
		public Variable bOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Example: a (0,0) and b (3,4) give 5; the order of the two inputs does not change the
			// result.
			result.Value = Vector2.Distance((Vector2)aIn.Value, (Vector2)bIn.Value);
			
			aOut.Value = aIn.Value;
			
			bOut.Value = bIn.Value;
			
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
