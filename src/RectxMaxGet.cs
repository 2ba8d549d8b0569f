/*
 * Logic block that unboxes a Rect from RectIn and writes its xMax to xmaxOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectxMaxGet begin

	[VisualLogicBlockDescriptionAttribute("Return xMax (Single) property of Rect")]
	[VisualLogicBlockAttribute("xMax", "UnityEngine/Rect", ParentName="Rect Get")]
	public class RectxMaxGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable xmaxOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			// For a positive width xMax is x plus width, so Rect (4,0,10,1) gives 14.
			xmaxOut.Value = inst.xMax;
		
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
