/*
 * Logic block that replaces the height of a Rect and writes the changed copy to RectOut, then
 * calls ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectheightSet begin

	[VisualLogicBlockDescriptionAttribute("Sets height (Single) property of Rect")]
	[VisualLogicBlockAttribute("height", "UnityEngine/Rect", ParentName="Rect Set")]
	public class RectheightSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable heightIn;
	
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
			// y stays put and the bottom edge moves, so Rect (0,5,10,10) with height 3 has yMax 8.
			// Only this unboxed copy changes, not RectIn.
			inst.height = (System.Single)heightIn.Value;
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
