/*
 * Logic block that moves the right edge of a Rect and writes the changed copy to RectOut, then
 * calls ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectxMaxSet begin

	[VisualLogicBlockDescriptionAttribute("Sets xMax (Single) property of Rect")]
	[VisualLogicBlockAttribute("xMax", "UnityEngine/Rect", ParentName="Rect Set")]
	public class RectxMaxSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable xMaxIn;
	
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
			// x is kept and the width absorbs the change, so Rect (2,0,10,1) with xMax 5 gets
			// width 3. Only this unboxed copy changes, not RectIn.
			inst.xMax = (System.Single)xMaxIn.Value;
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
