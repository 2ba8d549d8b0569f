/*
 * Logic block that unboxes a Rect from RectIn and writes its height to heightOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectheightGet begin

	[VisualLogicBlockAttribute("height", "UnityEngine/Rect", ParentName="Rect Get")]
	[VisualLogicBlockDescriptionAttribute("Return height (Single) property of Rect")]
	public class RectheightGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable heightOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			// A null or non-Rect value throws from this cast, before heightOut is written or any
			// trigger fires.
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			heightOut.Value = inst.height;
		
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
