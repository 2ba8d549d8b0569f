/*
 * Logic block that replaces the y of a Rect and writes the changed copy to RectOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectySet begin

	[VisualLogicBlockAttribute("y", "UnityEngine/Rect", ParentName="Rect Set")]
	[VisualLogicBlockDescriptionAttribute("Sets y (Single) property of Rect")]
	public class RectySet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable yIn;
	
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
			// The height is kept, so the whole Rect slides: Rect (0,2,1,10) with y 5 has yMax 15.
			// Only this unboxed copy changes, not RectIn.
			inst.y = (System.Single)yIn.Value;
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
