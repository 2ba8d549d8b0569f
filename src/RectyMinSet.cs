/*
 * Logic block that moves the top edge of a Rect and writes the changed copy to RectOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectyMinSet begin

	[VisualLogicBlockDescriptionAttribute("Sets yMin (Single) property of Rect")]
	[VisualLogicBlockAttribute("yMin", "UnityEngine/Rect", ParentName="Rect Set")]
	public class RectyMinSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable yMinIn;
	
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
			// yMax stays fixed and the height absorbs the change, so Rect (0,2,1,10) with yMin 4
			// becomes y 4, height 8. Only this unboxed copy changes, not RectIn.
			inst.yMin = (System.Single)yMinIn.Value;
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
