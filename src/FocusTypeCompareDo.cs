/*
 * Compares two FocusType values as integers, stores the boolean in result, and calls
 * ActivateTrigger() if they are equal or fires FALSE otherwise.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Compare", "UnityEngine/[Enumerations]/FocusType", ParentName = "FocusType Do")]
	[VisualLogicBlockDescriptionAttribute("Compares the two FocusType enumerations")]
	public class FocusTypeCompareDo : LogicBlock
	{
		public Variable lhs;
		public Variable rhs;
		public Variable result;
		
		public FocusTypeCompareDo()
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
			// Equal underlying numbers mean equal members. A null or non-enum input fails the
			// Int32 unboxing with an exception instead of reaching FALSE.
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
