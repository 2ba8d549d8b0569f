/*
 * Assigns the integer in topIn to the top offset of a RectOffset. It then forwards the same
 * instance through RectOffsetOut and fires the unnamed trigger. A null instance fires "Error" with
 * a message.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("top","UnityEngine/RectOffset", ParentName="RectOffset Set"),
	 VisualLogicBlockDescription("Sets top (Int32) property of RectOffset"),
	]
	public class RectOffsettopSet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable topIn;
		public Variable RectOffsetOut;
		public Variable errorMessage;
		public RectOffsettopSet ()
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
				// The (int) unboxing throws unless topIn holds a boxed Int32. RectOffset is a
				// class, so the shared instance itself changes.
				obj.top = (int)topIn.Value;
				RectOffsetOut.Value = obj;
				ActivateTrigger ();
			}
		}
	}
}
