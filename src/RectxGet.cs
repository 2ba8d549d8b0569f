/*
 * Logic block that unboxes a Rect from RectIn and writes its x to xOut, then calls ActivateTrigger
 * and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectxGet begin

	[VisualLogicBlockDescriptionAttribute("Return x (Single) property of Rect")]
	[VisualLogicBlockAttribute("x", "UnityEngine/Rect", ParentName="Rect Get")]
	public class RectxGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable xOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			// A null or non-Rect value throws from this cast, before xOut is written or any
			// trigger fires.
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			xOut.Value = inst.x;
		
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
