/*
 * Exposes Vector2.Lerp as a logic block. In blends from toward to by tIn, stores the point in
 * result, and copies all three inputs through to their outputs before firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Lerp", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(@"Vector2.Lerp()

Input parameters:
 - from (Vector2)
 - to (Vector2)
 - t (Single)

Output parameters:
 - from (Vector2)
 - to (Vector2)
 - t (Single)
 - result (Vector2)
")]
	public class Vector2LerpDo : LogicBlock
	{
		public Variable fromIn;
		
		public Variable fromOut;
		
		public Variable toIn;
		
		public Variable toOut;
		
		public Variable tIn;
		
		public Variable tOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Lerp clamps t to the range 0 to 1. Example: from (0,0) and to (10,0) give (2.5,0) at
			// t 0.25, but (10,0) at t 2. tIn must hold a boxed float.
			result.Value = Vector2.Lerp((Vector2)fromIn.Value, (Vector2)toIn.Value, (Single)tIn.Value);
			
			fromOut.Value = fromIn.Value;
			
			toOut.Value = toIn.Value;
			
			tOut.Value = tIn.Value;
			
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
