/*
 * Exposes Vector2.Scale as a logic block. In multiplies aIn and bIn component by component, stores
 * the product in result, and copies both inputs to their outputs before firing triggers.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Scale", "Math/Vector2", ParentName = "Vector2 Do")]
	[VisualLogicBlockDescription(@"Vector2.Scale()

Input parameters:
 - a (Vector2)
 - b (Vector2)

Output parameters:
 - a (Vector2)
 - b (Vector2)
 - result (Vector2)
")]
	public class Vector2ScaleDo : LogicBlock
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
			// Example: (2,3) and (4,5) give (8,15); this is not a dot product, so the result stays
			// a Vector2.
			result.Value = Vector2.Scale((Vector2)aIn.Value, (Vector2)bIn.Value);
			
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
