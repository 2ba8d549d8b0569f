/*
 * Reads the vertical total of a RectOffset into verticalOut and fires the unnamed trigger. A null
 * or non-RectOffset input writes a message and fires "Error" instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("vertical","UnityEngine/RectOffset", ParentName="RectOffset Get"),
	 VisualLogicBlockDescription("Return vertical (Int32) property of RectOffset"),
	]
	public class RectOffsetverticalGet : LogicBlock
	{
		public Variable RectOffsetIn;
		public Variable verticalOut;
		public Variable errorMessage;
		public RectOffsetverticalGet ()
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
				// vertical is top plus bottom. For example, top 1 and bottom 4 give 5.
				verticalOut.Value = obj.vertical;
				ActivateTrigger ();
			}
		}
	}
}
