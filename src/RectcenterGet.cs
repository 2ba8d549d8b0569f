/*
 * Logic block that unboxes a Rect from RectIn and writes its center to centerOut, then calls
 * ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectcenterGet begin

	[VisualLogicBlockDescriptionAttribute("Return center (Vector2) property of Rect")]
	[VisualLogicBlockAttribute("center", "UnityEngine/Rect", ParentName="Rect Get")]
	public class RectcenterGet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable centerOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			UnityEngine.Rect inst = (UnityEngine.Rect)RectIn.Value;
			// The center is x plus half the width and y plus half the height, so Rect
			// (10,20,100,50) gives (60,45).
			centerOut.Value = inst.center;
		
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
