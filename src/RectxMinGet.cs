/*
 * Logic block that unboxes a Rect from RectIn and writes its xMin to xminOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectxMinGet begin

	[VisualLogicBlockAttribute("xMin", "UnityEngine/Rect", ParentName="Rect Get")]
	[VisualLogicBlockDescriptionAttribute("Return xMin (Single) property of Rect")]
	public class RectxMinGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable xminOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			// For a positive width xMin equals x, so Rect (4,0,10,1) gives 4.
			xminOut.Value = inst.xMin;
		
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
