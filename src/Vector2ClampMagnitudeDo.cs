/*
 * Exposes Vector2.ClampMagnitude as a logic block. In shortens vectorIn so that its length does
 * not exceed maxLengthIn, keeping its direction, stores the result, and passes both inputs through
 * to their outputs.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ClampMagnitude", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(@"Vector2.ClampMagnitude()

Input parameters:
 - vector (Vector2)
 - maxLength (Single)

Output parameters:
 - vector (Vector2)
 - maxLength (Single)
 - result (Vector2)
")]
	public class Vector2ClampMagnitudeDo : LogicBlock
	{
		public Variable vectorIn;
		
		public Variable vectorOut;
		
		public Variable maxLengthIn;
		
		public Variable maxLengthOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Example: (3,4) has length 5, so a maxLength of 2.5 gives (1.5,2), while a maxLength
			// of 10 returns (3,4) unchanged. maxLengthIn must hold a boxed float.
			result.Value = Vector2.ClampMagnitude((Vector2)vectorIn.Value, (Single)maxLengthIn.Value);
			
			vectorOut.Value = vectorIn.Value;
			
			maxLengthOut.Value = maxLengthIn.Value;
			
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
