/*
 * Logic block that moves the bottom edge of a Rect and writes the changed copy to RectOut, then
 * calls ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectyMaxSet begin

	[VisualLogicBlockAttribute("yMax", "UnityEngine/Rect", ParentName="Rect Set")]
	[VisualLogicBlockDescriptionAttribute("Sets yMax (Single) property of Rect")]
	public class RectyMaxSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable yMaxIn;
	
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
			// y is kept and the height absorbs the change, so Rect (0,2,1,10) with yMax 5 gets
			// height 3. Only this unboxed copy changes, not RectIn.
			inst.yMax = (System.Single)yMaxIn.Value;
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
