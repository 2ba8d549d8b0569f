/*
 * Reads the horizontal total of a RectOffset into horizontalOut and fires the unnamed trigger. A
 * null or non-RectOffset input writes a message and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("horizontal","UnityEngine/RectOffset", ParentName="RectOffset Get"),
	 VisualLogicBlockDescription("Return horizontal (Int32) property of RectOffset"),
	]
	public class RectOffsethorizontalGet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable horizontalOut;
		public Variable errorMessage;
		public RectOffsethorizontalGet ()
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
				// horizontal is left plus right. For example, left 2 and right 3 give 5.
				horizontalOut.Value = obj.horizontal;
				ActivateTrigger ();
			}
		}
	}
}
