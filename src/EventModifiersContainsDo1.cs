/*
 * Builds an EventModifiers value by OR-ing in one flag for each true boolean input and writes it
 * to result. It then calls ActivateTrigger() followed by the custom triggers that the override
 * below enables.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Build Flags", "UnityEngine/[Enumerations]/EventModifiers", ParentName = "EventModifiers Do")]
	[VisualLogicBlockDescriptionAttribute("Builds value from selected flags")]
	public class EventModifiersContainsDo1 : LogicBlock
	{
		public Variable ShiftIn;
		public Variable ControlIn;
		public Variable AltIn;
		public Variable CommandIn;
		public Variable NumericIn;
		public Variable CapsLockIn;
		public Variable FunctionKeyIn;
		public Variable result;
		
		public EventModifiersContainsDo1()
		{
		}
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		
		[EntryTrigger()]
		public void In()
		{
			// Starting from no flags means all inputs false yields zero. The inputs are
			// independent, so Shift and Alt true gives Shift|Alt.
			EventModifiers ret = (EventModifiers)0;
			if ((Boolean)(ShiftIn.Value))
				ret |= EventModifiers.Shift;
			if ((Boolean)(ControlIn.Value))
				ret |= EventModifiers.Control;
			if ((Boolean)(AltIn.Value))
				ret |= EventModifiers.Alt;
			if ((Boolean)(CommandIn.Value))
				ret |= EventModifiers.Command;
			if ((Boolean)(NumericIn.Value))
				ret |= EventModifiers.Numeric;
			if ((Boolean)(CapsLockIn.Value))
				ret |= EventModifiers.CapsLock;
			if ((Boolean)(FunctionKeyIn.Value))
				ret |= EventModifiers.FunctionKey;
			// The value is written before either trigger call, so it is already set when they
			// fire.
			result.Value = ret;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		
		/// <summary>
		/// Returns true so the block reports custom triggers, which In fires through
		/// ActivateCustomTriggers after the no-argument trigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
