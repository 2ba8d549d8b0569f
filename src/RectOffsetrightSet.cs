/*
 * Assigns the integer in rightIn to the right offset of a RectOffset. It then forwards the same
 * instance through RectOffsetOut and fires the unnamed trigger. A null instance fires "Error" with
 * a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("right","UnityEngine/RectOffset", ParentName="RectOffset Set"),
	 VisualLogicBlockDescription("Sets right (Int32) property of RectOffset"),
	]
	public class RectOffsetrightSet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable rightIn;
		public Variable RectOffsetOut;
		public Variable errorMessage;
		public RectOffsetrightSet ()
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
				// The (int) unboxing throws unless rightIn holds a boxed Int32. The change lands
				// on the shared instance rather than on a copy.
				obj.right = (int)rightIn.Value;
				RectOffsetOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
