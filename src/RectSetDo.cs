/*
 * Logic block that overwrites all four fields of a Rect through Rect.Set. It passes the four
 * numbers through to their outputs, stores the changed Rect in result, then calls ActivateTrigger
 * and ActivateCustomTriggers; GetUseCustomTriggers returns true for this block.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectSetDo begin

	[VisualLogicBlockAttribute("Set", "UnityEngine/Rect", ParentName="Rect Do")]
	[VisualLogicBlockDescriptionAttribute("Rect.Set()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - Rect Instance (Rect)\r\n" +
" - left (Single)\r\n" +
" - top (Single)\r\n" +
" - width (Single)\r\n" +
" - height (Single)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - left (Single)\r\n" +
" - top (Single)\r\n" +
" - width (Single)\r\n" +
" - height (Single)\r\n")]
	public class RectSetDo :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable leftIn;
	
		public Variable leftOut;
	
		public Variable topIn;
	
		public Variable topOut;
	
		public Variable widthIn;
	
		public Variable widthOut;
	
		public Variable heightIn;
	
		public Variable heightOut;
	
		public Variable result;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing copies the struct, so Set changes only this local copy; RectIn keeps its
			// old value, and the updated Rect reaches other blocks only through result.
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			// Every field is replaced, so Rect (0,0,1,1) with inputs 5, 6, 20 and 30 becomes x 5,
			// y 6, width 20, height 30. A non-float input throws here before any output is
			// written.
			inst.Set((System.Single)leftIn.Value,(System.Single)topIn.Value,(System.Single)widthIn.Value,(System.Single)heightIn.Value);
			leftOut.Value = leftIn.Value;
			topOut.Value = topIn.Value;
			widthOut.Value = widthIn.Value;
			heightOut.Value = heightIn.Value;
			result.Value = inst;
		
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}

	#endregion

}
