/*
 * Supplies the y component of Vector2In on demand: whenever yOut is read, its handler unboxes the
 * current input, so no entry trigger is involved.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return y (Single) field of Vector2")]
	[VisualLogicBlock("y", "Math/Vector2", ParentName="Vector2 Get")]
	public class Vector2yGet : LogicBlock
	{
		public Variable Vector2In;
		
		[ParameterEvents(OnGetValueDelegate = "yOutOut_onGetValue")]
		public Variable yOut;
		
		public void yOutOut_onGetValue(VariableEventArgs args)
		{
			// The input is read at each call, so a null or non-Vector2 input throws at read time.
			// Example: (3,4) gives 4.
			args.variableValue = ((Vector2)Vector2In.Value).y;
		}

	}
}
