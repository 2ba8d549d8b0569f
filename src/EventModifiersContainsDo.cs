/*
 * Tests whether source has every flag that dest has, writes the boolean to result, and calls
 * ActivateTrigger() on a match or fires FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Checks the \"source\" for the presence of the flag \"dest\"")]
	[VisualLogicBlockAttribute("Contains Flags", "UnityEngine/[Enumerations]/EventModifiers", ParentName = "EventModifiers Do")]
	public class EventModifiersContainsDo : LogicBlock
	{
		public Variable source;
		public Variable dest;
		public Variable result;
		
		public EventModifiersContainsDo()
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
			// With source Shift|Control and dest Control, the mask keeps Control, which equals
			// dest, so the result is true. A dest of zero is true for any source.
			result.Value = ((((System.Int32)(source.Value) & (System.Int32)(dest.Value)) == (System.Int32)(dest.Value)) == true ? true : false);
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
