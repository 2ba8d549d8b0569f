/*
 * Logic block that moves the left edge of a Rect and writes the changed copy to RectOut, then
 * calls ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectxMinSet begin

	[VisualLogicBlockDescriptionAttribute("Sets xMin (Single) property of Rect")]
	[VisualLogicBlockAttribute("xMin", "UnityEngine/Rect", ParentName="Rect Set")]
	public class RectxMinSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable xMinIn;
	
		public Variable RectOut;
	
		public Variable errorMessage;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			// The right edge stays fixed and the width absorbs the change, so Rect (2,0,10,1) with
			// xMin 4 becomes x 4, width 8. Only this unboxed copy changes, not RectIn.
			inst.xMin = (System.Single)xMinIn.Value;
			RectOut.Value = inst;
		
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
