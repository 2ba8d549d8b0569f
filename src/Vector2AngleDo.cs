/*
 * Exposes Vector2.Angle as a logic block. In unboxes both input vectors, stores the unsigned angle
 * between them in degrees (0 to 180) in result, and copies the inputs to their outputs before
 * firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Angle", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(@"Vector2.Angle()

Input parameters:
 - from (Vector2)
 - to (Vector2)

Output parameters:
 - from (Vector2)
 - to (Vector2)
 - result (Single)
")]
	public class Vector2AngleDo : LogicBlock
	{
		public Variable fromIn;
		
		public Variable fromOut;
		
		public Variable toIn;
		
		public Variable toOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Example: from (1,0) and to (0,1) give 90; a null or non-Vector2 input throws before
			// any output is set.
			result.Value = Vector2.Angle((Vector2)fromIn.Value, (Vector2)toIn.Value);
			
			fromOut.Value = fromIn.Value;
			
			toOut.Value = toIn.Value;
			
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
