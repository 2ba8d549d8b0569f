/*
 * Logic block that builds a Rect from its four edges instead of a position and size. In passes
 * each edge input through to its matching output, stores the Rect in result, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true for this block.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectMinMaxRectDo begin

	[VisualLogicBlockDescriptionAttribute("Rect.MinMaxRect()\r\n" +
"\r\n" +
"Input parameters:\r\n" +
" - left (Single)\r\n" +
" - top (Single)\r\n" +
" - right (Single)\r\n" +
" - bottom (Single)\r\n" +
"\r\n" +
"Output parameters:\r\n" +
" - left (Single)\r\n" +
" - top (Single)\r\n" +
" - right (Single)\r\n" +
" - bottom (Single)\r\n" +
" - result (Rect)\r\n")]
	[VisualLogicBlockAttribute("MinMaxRect", "UnityEngine/Rect", ParentName="Rect Do")]
	public class RectMinMaxRectDo :  LogicBlock
	{

	#region Local variables

		public Variable leftIn;
	
		public Variable leftOut;
	
		public Variable topIn;
	
		public Variable topOut;
	
		public Variable rightIn;
	
		public Variable rightOut;
	
		public Variable bottomIn;
	
		public Variable bottomOut;
	
		public Variable result;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Width and height come from the differences between the edges, so left 2, top 3,
			// right 10 and bottom 7 give x 2, y 3, width 8, height 4. The casts run before the
			// call, so a non-float input throws with no output written and no trigger fired.
			result.Value = UnityEngine.Rect.MinMaxRect((System.Single)leftIn.Value,(System.Single)topIn.Value,(System.Single)rightIn.Value,(System.Single)bottomIn.Value);
			leftOut.Value = leftIn.Value;
			topOut.Value = topIn.Value;
			rightOut.Value = rightIn.Value;
			bottomOut.Value = bottomIn.Value;
		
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
