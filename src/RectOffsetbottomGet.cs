/*
 * Reads the bottom offset of a RectOffset input into bottomOut and fires the unnamed trigger. A
 * null or non-RectOffset input instead writes a message and fires "Error".
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bottom","UnityEngine/RectOffset", ParentName="RectOffset Get"),
	 VisualLogicBlockDescription("Return bottom (Int32) property of RectOffset"),
	]
	public class RectOffsetbottomGet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable bottomOut;
		public Variable errorMessage;
		public RectOffsetbottomGet ()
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
			// flag is true exactly when the input held a RectOffset, so each call takes exactly
			// one of the two branches.
			bool flag = obj != null;
			if (!flag) {
				errorMessage.Value = "RectOffset is NULL";
				ActivateTrigger ("Error");
			} else if (flag == true) {
				bottomOut.Value = obj.bottom;
				ActivateTrigger ();
			}
		}
	}
}
