/*
 * Logic block that unboxes a Rect from RectIn and writes its yMax to ymaxOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectyMaxGet begin

	[VisualLogicBlockAttribute("yMax", "UnityEngine/Rect", ParentName="Rect Get")]
	[VisualLogicBlockDescriptionAttribute("Return yMax (Single) property of Rect")]
	public class RectyMaxGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable ymaxOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			// For a positive height yMax is y plus height, so Rect (0,3,1,10) gives 13.
			ymaxOut.Value = inst.yMax;
		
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
