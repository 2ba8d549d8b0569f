/*
 * Logic block that moves a Rect so its center matches centerIn and writes the result to RectOut,
 * then calls ActivateTrigger and ActivateCustomTriggers; GetUseCustomTriggers returns true here.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RectcenterSet begin

	[VisualLogicBlockAttribute("center", "UnityEngine/Rect", ParentName="Rect Set")]
	[VisualLogicBlockDescriptionAttribute("Sets center (Vector2) property of Rect")]
	public class RectcenterSet :  LogicBlock
	{

	#region Local variables

		public Variable RectIn;
	
		public Variable centerIn;
	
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
			// The size is kept and only the position shifts, so Rect (0,0,10,4) centred on (5,5)
			// becomes x 0, y 3. The local copy changes, never the value stored in RectIn.
			inst.center = (UnityEngine.Vector2)centerIn.Value;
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
