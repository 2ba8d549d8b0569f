/*
 * Reads the top offset of a RectOffset input into topOut and fires the unnamed trigger. A null or
 * non-RectOffset input writes a message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("top","UnityEngine/RectOffset", ParentName="RectOffset Get"),
	 VisualLogicBlockDescription("Return top (Int32) property of RectOffset"),
	]
	public class RectOffsettopGet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable topOut;
		public Variable errorMessage;
		public RectOffsettopGet ()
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
			// flag is true exactly when the cast found a RectOffset, so one branch always runs.
			bool flag = obj != null;
			if (!flag) {
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger ("Error");
			} else if (flag == true) {
				topOut.Value = obj.top;
				ActivateTrigger ();
			}
		}
	}
}
