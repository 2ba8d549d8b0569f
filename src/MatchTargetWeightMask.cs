/*
 * Wraps Unity's MatchTargetWeightMask struct as visual logic blocks: setters for positionXYZWeight
 * and rotationWeight, a getter for rotationWeight, and a constructor. Each block reads its input
 * Variables when its In entry trigger fires, works on a mask, writes output Variables, and then
 * fires triggers. The getter and setters fire the default trigger and then custom triggers, which
 * GetUseCustomTriggers enables. The constructor instead registers an Error trigger and sends
 * failures there. Because the mask is a value type, setters pass the changed copy on through their
 * output rather than altering the input.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Replaces positionXYZWeight on a copy of the incoming mask, so downstream blocks must read
	/// MatchTargetWeightMaskOut to see the change.
	/// </summary>
	[VisualLogicBlockAttribute("positionXYZWeight", "UnityEngine/MatchTargetWeightMask", ParentName = "MatchTargetWeightMask Set")]
	[VisualLogicBlockDescription( "Sets positionXYZWeight (Vector3) property of MatchTargetWeightMask" )] 
	public class MatchTargetWeightMaskpositionXYZWeightSet 
		: LogicBlock
	{
		// Input properties
		public Variable MatchTargetWeightMaskIn;
		public Variable positionXYZWeightIn;
		// Output properties
		public Variable MatchTargetWeightMaskOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			// Unboxing copies the struct, so the assignment below leaves the value stored in
			// MatchTargetWeightMaskIn untouched. A null or non-mask Value makes this cast throw,
			// and with no try/catch neither trigger fires.
			MatchTargetWeightMask _MatchTargetWeightMask = (MatchTargetWeightMask)MatchTargetWeightMaskIn.Value;
			// positionXYZWeightIn must hold a boxed Vector3; any other boxed type throws
			// InvalidCastException here.
			_MatchTargetWeightMask.positionXYZWeight = (Vector3)positionXYZWeightIn.Value;
			MatchTargetWeightMaskOut.Value = _MatchTargetWeightMask;
		
			// The default trigger fires before the custom triggers, and both fire only after the
			// output Variable is written, so blocks they start read the new mask.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		/// <summary>
		/// Returning true enables the custom triggers that In fires through ActivateCustomTriggers.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// Reads rotationWeight. No Error trigger is registered, so an unset input shows up as an
	/// exception from the cast rather than through a trigger.
	/// </summary>
	[VisualLogicBlockAttribute("rotationWeight", "UnityEngine/MatchTargetWeightMask", ParentName = "MatchTargetWeightMask Get")]
	[VisualLogicBlockDescription( "Return rotationWeight (Single) property of MatchTargetWeightMask" )] 
	public class MatchTargetWeightMaskrotationWeightGet 
		: LogicBlock
	{
		// Input properties
		public Variable MatchTargetWeightMaskIn;
		// Output properties
		public Variable rotationweightOut;
 

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			MatchTargetWeightMask _MatchTargetWeightMask = (MatchTargetWeightMask)MatchTargetWeightMaskIn.Value;
			rotationweightOut.Value = _MatchTargetWeightMask.rotationWeight;
	
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	[VisualLogicBlockAttribute("rotationWeight", "UnityEngine/MatchTargetWeightMask", ParentName = "MatchTargetWeightMask Set")]
	[VisualLogicBlockDescription( "Sets rotationWeight (Single) property of MatchTargetWeightMask" )] 
	public class MatchTargetWeightMaskrotationWeightSet 
		: LogicBlock
	{
		// Input properties
		public Variable MatchTargetWeightMaskIn;
		public Variable rotationWeightIn;
		// Output properties
		public Variable MatchTargetWeightMaskOut;
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");	
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			MatchTargetWeightMask _MatchTargetWeightMask = (MatchTargetWeightMask)MatchTargetWeightMaskIn.Value;
			// rotationWeightIn must hold a boxed float exactly: a boxed double such as 1.0, or a
			// boxed int such as 1, fails the unboxing cast even though the number would fit.
			_MatchTargetWeightMask.rotationWeight = (Single)rotationWeightIn.Value;
			// Writing the copy to the output is the only way the new weight leaves this block;
			// without it the change would be lost with the local.
			MatchTargetWeightMaskOut.Value = _MatchTargetWeightMask;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	/// <summary>
	/// MatchTargetWeightMask Constructor
	/// 
	/// Input parameters:
	///  - positionXYZWeight (Vector3)
	///  - rotationWeight (Single)
	///  
	/// Output parameters:
	///  - positionXYZWeight (Vector3)
	///  - rotationWeight (Single)
	///  - result (Instance of MatchTargetWeightMask)
	///  - errorMessage (String)
	/// </summary>
	[VisualLogicBlockAttribute("Instance", "UnityEngine/MatchTargetWeightMask", ParentName = "MatchTargetWeightMask Create")]
	[VisualLogicBlockDescription( "MatchTargetWeightMask Constructor\r\n" + 
		"\r\n" + 
		"Input parameters:\r\n" + 
		" - positionXYZWeight (Vector3)\r\n" + 
		" - rotationWeight (Single)\r\n" + 
		"\r\n" + 
		"Output parameters:\r\n" + 
		" - positionXYZWeight (Vector3)\r\n" + 
		" - rotationWeight (Single)\r\n" + 
		" - result (Instance of MatchTargetWeightMask)\r\n" + 
		" - errorMessage (String)\r\n" )]
	public class MatchTargetWeightMaskConstructor 
		: LogicBlock
	{
		// Input properties
		public Variable positionXYZWeightIn;
		public Variable rotationWeightIn;
		// Output properties
		public Variable positionXYZWeightOut;
		public Variable rotationWeightOut;
		public Variable result;
		public Variable errorMessage;
 
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute()]
		public void In()
		{
			// Any exception from the casts or the constructor lands in the catch; for example, an
			// empty positionXYZWeightIn makes the Vector3 unbox throw.
			try
			{
				// result is assigned first, so if construction throws, the pass-through outputs
				// below keep their earlier values.
				result.Value = new MatchTargetWeightMask((Vector3)positionXYZWeightIn.Value, (Single)rotationWeightIn.Value);
				// The inputs are copied to the outputs as given, not read back from the new mask.
				positionXYZWeightOut.Value = positionXYZWeightIn.Value;
				rotationWeightOut.Value = rotationWeightIn.Value;
				
				ActivateTrigger();
			}
			catch
			{		
				// The exception itself is discarded: only this fixed text reaches errorMessage,
				// and the Error trigger fires instead of the default one.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

}
