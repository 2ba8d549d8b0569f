/*
 * Interpolates between two colors with Unity's Color.Lerp on entry. It copies all three inputs to
 * their outputs, then fires the exit trigger followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Color.Lerp()
	/// 
	/// Input parameters:
	///  - a (Color)
	///  - b (Color)
	///  - t (Single)
	/// 
	/// Output parameters:
	///  - a (Color)
	///  - b (Color)
	///  - t (Single)
	///  - result (Color)
	/// </summary>
	[VisualLogicBlockDescription(@"Color.Lerp()

Input parameters:
 - a (Color)
 - b (Color)
 - t (Single)

Output parameters:
 - a (Color)
 - b (Color)
 - t (Single)
 - result (Color)
")]
	[VisualLogicBlock("Lerp",
	                  "UnityEngine/Color",
	                  ParentName = "Color Do")]
	public class ColorLerpDo : LogicBlock
	{
	    public Variable aIn = new Variable(VariableDataType.Color);
		public Variable aOut = new Variable(VariableDataType.Color);
	    public Variable bIn = new Variable(VariableDataType.Color);
		public Variable bOut = new Variable(VariableDataType.Color);
	    public Variable tIn = new Variable(VariableDataType.Double);
		public Variable tOut = new Variable(VariableDataType.Double);
	    public Variable result = new Variable(VariableDataType.Color);

		/// <summary>
		/// Only Exit is registered and there is no try/catch. A cast failure on a non-Color input
		/// therefore throws out of In() rather than reaching an error trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Color.Lerp clamps t to the range [0,1]. Black to white at t=0.25 gives (0.25, 0.25,
			// 0.25, 1), and t=1.5 gives plain white.
			result.Value = UnityEngine.Color.Lerp(
				(UnityEngine.Color)aIn.Value,
				(UnityEngine.Color)bIn.Value,
				(float)tIn.Value);
			aOut.Value = aIn.Value;
			bOut.Value = bIn.Value;
			tOut.Value = tIn.Value;
			ActivateTrigger();
			// Runs after the normal exit trigger, once result and the copied inputs are already
			// set.
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into custom triggers, which In() fires through
		/// ActivateCustomTriggers().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}
}
