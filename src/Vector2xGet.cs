/*
 * Supplies the x component of Vector2In on demand: whenever xOut is read, its handler unboxes the
 * current input, so no entry trigger is involved.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("x", "Math/Vector2", ParentName="Vector2 Get")]
	[VisualLogicBlockDescription("Return x (Single) field of Vector2")]
	public class Vector2xGet : LogicBlock
	{
		public Variable Vector2In;
		
		[ParameterEvents(OnGetValueDelegate = "xOutOut_onGetValue")]
		public Variable xOut;
		
		public void xOutOut_onGetValue(VariableEventArgs args)
		{
			// The input is read at each call, so a null or non-Vector2 input throws at read time.
			// Example: (3,4) gives 3.
			args.variableValue = ((Vector2)Vector2In.Value).x;
		}

	}
}
