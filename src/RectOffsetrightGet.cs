/*
 * Reads the right offset of a RectOffset input into rightOut and fires the unnamed trigger. A null
 * or non-RectOffset input writes a message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("right","UnityEngine/RectOffset", ParentName="RectOffset Get"),
	 VisualLogicBlockDescription("Return right (Int32) property of RectOffset"),
	]
	public class RectOffsetrightGet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable rightOut;
		public Variable errorMessage;
		public RectOffsetrightGet ()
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
				rightOut.Value = obj.right;
				ActivateTrigger ();
			}
		}
	}
}
