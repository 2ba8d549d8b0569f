/*
 * Logic block that replaces the width of a Rect and writes the changed copy to RectOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectwidthSet begin

	[VisualLogicBlockAttribute("width", "UnityEngine/Rect", ParentName="Rect Set")]
	[VisualLogicBlockDescriptionAttribute("Sets width (Single) property of Rect")]
	public class RectwidthSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable widthIn;
	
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
			// x stays put and the right edge moves, so Rect (4,0,10,1) with width 3 has xMax 7.
			// Only this unboxed copy changes, not RectIn.
			inst.width = (System.Single)widthIn.Value;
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
