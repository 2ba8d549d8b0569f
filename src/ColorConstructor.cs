/*
 * Builds a Unity Color from four number inputs when the entry trigger fires. It then copies the
 * four inputs to matching outputs, and any exception in these steps fires the Error trigger with a
 * fixed message.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Color Constructor
	/// 
	/// Input parameters:
	///  - r (Single)
	///  - g (Single)
	///  - b (Single)
	///  - a (Single)
	/// 
	/// Output parameters:
	///  - r (Single)
	///  - g (Single)
	///  - b (Single)
	///  - a (Single)
	///  - result (Instance of Color)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"Color Constructor

Input parameters:
 - r (Single)
 - g (Single)
 - b (Single)
 - a (Single)

Output parameters:
 - r (Single)
 - g (Single)
 - b (Single)
 - a (Single)
 - result (Instance of Color)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance",
	                  "UnityEngine/Color",
	                  ParentName = "Color Create")]
	public class ColorConstructor : LogicBlock
	{
	    /// <summary>
	    /// Each In/Out pair carries one channel. The Out side is written only after the Color has
	    /// been built, so when construction fails it keeps whatever it held before.
	    /// </summary>
	    public Variable rIn = new Variable(VariableDataType.Double);
		public Variable rOut = new Variable(VariableDataType.Double);
	    public Variable gIn = new Variable(VariableDataType.Double);
		public Variable gOut = new Variable(VariableDataType.Double);
	    public Variable bIn = new Variable(VariableDataType.Double);
		public Variable bOut = new Variable(VariableDataType.Double);
	    public Variable aIn = new Variable(VariableDataType.Double);
		public Variable aOut = new Variable(VariableDataType.Double);
	    public Variable result = new Variable(VariableDataType.Color);
	    public Variable errorMessage = new Variable(VariableDataType.String);

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			try
			{
				// Each channel is narrowed to float because UnityEngine.Color stores floats.
				// Nothing is clamped here, so an input of 1.5 stays 1.5 in the result.
				result.Value = new UnityEngine.Color(
					(float)rIn.Value,
					(float)gIn.Value,
					(float)bIn.Value,
					(float)aIn.Value);
				rOut.Value = rIn.Value;
				gOut.Value = gIn.Value;
				bOut.Value = bIn.Value;
				aOut.Value = aIn.Value;
				// This call sits inside the try, so an exception raised while it runs is also
				// caught and fires Error.
				ActivateTrigger();
			}
			catch
			{
				// Only errorMessage is written here. result and the Out channels keep what the try
				// block set before the failure, or their earlier values.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
