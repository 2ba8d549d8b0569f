/*
 * Logic block that unboxes a Rect from RectIn and writes its yMin to yminOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectyMinGet begin

	[VisualLogicBlockAttribute("yMin", "UnityEngine/Rect", ParentName="Rect Get")]
	[VisualLogicBlockDescriptionAttribute("Return yMin (Single) property of Rect")]
	public class RectyMinGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable yminOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			// For a positive height yMin equals y, so Rect (0,3,1,10) gives 3.
			yminOut.Value = inst.yMin;
		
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
