using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///
	/// A simple component to access Mathf.Rad2Deg static field.
	/// 
	[VisualLogicBlockAttribute("Rad2Deg", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescriptionAttribute(@"Return Rad2Deg (Single) field of Mathf")]
	public class  MathfRad2DegGet : LogicBlock 
	{
		///
		/// Fired when the value of the variable is needed.
		/// 
		[ParameterEvents(OnGetValueDelegate="Rad2DegOut_onGetValue")]
		public Variable Rad2Deg;  //57.29578f

		public  MathfRad2DegGet()
		{
		}

		/// <summary>
		/// Answers each read of the Rad2Deg output with Mathf.Rad2Deg, 180/pi. For example, pi
		/// radians times this value gives 180 degrees.
		/// </summary>
		public void Rad2DegOut_onGetValue(VariableEventArgs args)
		{
			// The value is computed on every read and never stored on the block.
			args.variableValue = Mathf.Rad2Deg;
		}
	}
}
