/*
 * Logic block that unboxes a Rect from RectIn and writes its width to widthOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectwidthGet begin

	[VisualLogicBlockAttribute("width", "UnityEngine/Rect", ParentName="Rect Get")]
	[VisualLogicBlockDescriptionAttribute("Return width (Single) property of Rect")]
	public class RectwidthGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable widthOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			// A null or non-Rect value throws from this cast, before widthOut is written or any
			// trigger fires.
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			widthOut.Value = inst.width;
		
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
