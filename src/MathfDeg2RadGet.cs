using System;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.Runtime.Triggers;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	///
	/// A simple component to access Mathf.Deg2Rad static field.
	/// 
	[VisualLogicBlockAttribute("Deg2Rad", "Math", ParentName = "Constants")]
	[VisualLogicBlockDescriptionAttribute(@"Return Deg2Rad (Single) field of Mathf")]
	public class  MathfDeg2RadGet : LogicBlock 
	{
		///
		/// Fired when the value of the variable is needed.
		/// 
		[ParameterEvents(OnGetValueDelegate="Deg2RadOut_onGetValue")]
		public Variable Deg2Rad;

		public  MathfDeg2RadGet()
		{
		}

		/// <summary>
		/// Answers each read of the Deg2Rad output with Mathf.Deg2Rad, pi/180. For example, 90
		/// degrees times this value gives about 1.5708 radians.
		/// </summary>
		public void Deg2RadOut_onGetValue(VariableEventArgs args)
		{
			// The value is computed on every read and never stored, so a read always returns the
			// current constant.
			args.variableValue = Mathf.Deg2Rad;
		}
	}
}
