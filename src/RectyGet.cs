/*
 * Logic block that unboxes a Rect from RectIn and writes its y to yOut, then calls ActivateTrigger
 * and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectyGet begin

	[VisualLogicBlockDescriptionAttribute("Return y (Single) property of Rect")]
	[VisualLogicBlockAttribute("y", "UnityEngine/Rect", ParentName="Rect Get")]
	public class RectyGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable yOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			// A null or non-Rect value throws from this cast, before yOut is written or any
			// trigger fires.
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			yOut.Value = inst.y;
		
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
