/*
 * Three-channel variant of the color constructor: it builds a Color from r, g and b, copies them
 * to the outputs, and reports any exception through the Error trigger.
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
	/// 
	/// Output parameters:
	///  - r (Single)
	///  - g (Single)
	///  - b (Single)
	///  - result (Instance of Color)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockDescription(@"Color Constructor

Input parameters:
 - r (Single)
 - g (Single)
 - b (Single)

Output parameters:
 - r (Single)
 - g (Single)
 - b (Single)
 - result (Instance of Color)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance",
	                  "UnityEngine/Color",
	                  ParentName = "Color Create")]
	public class ColorConstructor1 : LogicBlock
	{
	    /// <summary>
	    /// These are the same In/Out channel pairs as the four-channel block, without alpha. No
	    /// alpha input exists, so callers cannot choose the opacity.
	    /// </summary>
	    public Variable rIn = new Variable(VariableDataType.Double);
		public Variable rOut = new Variable(VariableDataType.Double);
	    public Variable gIn = new Variable(VariableDataType.Double);
		public Variable gOut = new Variable(VariableDataType.Double);
	    public Variable bIn = new Variable(VariableDataType.Double);
		public Variable bOut = new Variable(VariableDataType.Double);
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
				// Unity's three-argument Color constructor sets alpha to 1. For example, r=0.5,
				// g=0.25, b=1 yields (0.5, 0.25, 1, 1).
				result.Value = new UnityEngine.Color(
					(float)rIn.Value,
					(float)gIn.Value,
					(float)bIn.Value);
				rOut.Value = rIn.Value;
				gOut.Value = gIn.Value;
				bOut.Value = bIn.Value;
				// This call is inside the try, so a failure while it runs still lands in the
				// catch.
				ActivateTrigger();
			}
			catch
			{
				// A single fixed message covers every kind of failure, whether a bad cast or an
				// error inside the exit call.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
