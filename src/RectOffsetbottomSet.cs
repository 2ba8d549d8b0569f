/*
 * Assigns the integer in bottomIn to the bottom offset of a RectOffset. It then passes the same
 * instance on through RectOffsetOut and fires the unnamed trigger. A null instance fires "Error"
 * with a message instead.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bottom","UnityEngine/RectOffset", ParentName="RectOffset Set"),
	 VisualLogicBlockDescription("Sets bottom (Int32) property of RectOffset"),
	]
	public class RectOffsetbottomSet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable bottomIn;
		public Variable RectOffsetOut;
		public Variable errorMessage;
		public RectOffsetbottomSet ()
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
				// The (int) unboxing throws unless bottomIn holds a boxed Int32, and nothing here
				// catches it.
				obj.bottom = (int)bottomIn.Value;
				// RectOffset is a class, so the change lands on the shared instance and
				// RectOffsetOut gets that same reference.
				RectOffsetOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
