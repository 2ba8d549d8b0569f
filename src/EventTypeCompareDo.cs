/*
 * Compares two EventType values as integers, stores the boolean in result, and calls
 * ActivateTrigger() if they are equal or fires FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/EventType", ParentName = "EventType Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two EventType enumerations")]
	public class EventTypeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		public Variable result;
		
		public EventTypeCompareDo()
		{
		}
		
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		
		[EntryTrigger()]
		public void In()
		{
			// Unboxing to Int32 works for a boxed EventType because its underlying type is int.
			// Any other boxed type throws InvalidCastException.
			result.Value = ((System.Int32)(lhs.Value) == (System.Int32)(rhs.Value) ? true : false);
			if((Boolean)(result.Value))
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
