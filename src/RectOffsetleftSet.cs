/*
 * Assigns the integer in leftIn to the left offset of a RectOffset. It then forwards that same
 * instance through RectOffsetOut and fires the unnamed trigger. A null instance fires "Error" with
 * a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("left","UnityEngine/RectOffset", ParentName="RectOffset Set"),
	 VisualLogicBlockDescription("Sets left (Int32) property of RectOffset"),
	]
	public class RectOffsetleftSet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable leftIn;
		public Variable RectOffsetOut;
		public Variable errorMessage;
		public RectOffsetleftSet ()
		{
		}
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		[EntryTrigger]
		public void In ()
		{
			RectOffset obj = RectOffsetIn.Value as RectOffset;
			bool flag = obj != null;
			if (!flag) {
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger ("Error");
			} else if (flag == true) {
				// The (int) unboxing throws unless leftIn holds a boxed Int32. RectOffset is a
				// class, so other holders of this instance see the new value.
				obj.left = (int)leftIn.Value;
				RectOffsetOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
