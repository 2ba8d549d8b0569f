/*
 * Logic block that replaces the x of a Rect and writes the changed copy to RectOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectxSet begin

	[VisualLogicBlockDescriptionAttribute("Sets x (Single) property of Rect")]
	[VisualLogicBlockAttribute("x", "UnityEngine/Rect", ParentName="Rect Set")]
	public class RectxSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable xIn;
	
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
			// The width is kept, so the whole Rect slides: Rect (2,0,10,1) with x 5 has xMax 15.
			// Only this unboxed copy changes, not RectIn.
			inst.x = (System.Single)xIn.Value;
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
