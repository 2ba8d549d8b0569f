using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///
	/// A simple component to access Mathf.Epsilon static field.
	/// 
	[VisualLogicBlockAttribute("Epsilon", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescriptionAttribute(@"Return Epsilon (Single) field of Mathf")]
	public class  MathfEpsilonGet : LogicBlock 
	{
		///
		/// Fired when the value of the variable is needed.
		/// 
		[ParameterEvents(OnGetValueDelegate="EpsilonOut_onGetValue")]
		public Variable Epsilon;

		public  MathfEpsilonGet()
		{
		}

		/// <summary>
		/// Answers each read of the Epsilon output with Mathf.Epsilon, the smallest positive float.
		/// It is greater than zero, so it is too small to use as a general tolerance when comparing
		/// floats.
		/// </summary>
		public void EpsilonOut_onGetValue(VariableEventArgs args)
		{
			// The value is computed on every read and never stored.
			args.variableValue = Mathf.Epsilon;
		}
	}
}
