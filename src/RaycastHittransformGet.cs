/*
 * Logic block that reads the transform of a RaycastHit. In unboxes the hit from RaycastHitIn,
 * writes its transform to transformOut, then calls ActivateTrigger and ActivateCustomTriggers;
 * GetUseCustomTriggers returns true for this block.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Class RaycastHittransformGet begin

	[VisualLogicBlockAttribute("transform", "UnityEngine/RaycastHit", ParentName="RaycastHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of RaycastHit")]
	public class RaycastHittransformGet :  LogicBlock
	{

	#region Local variables

		public Variable RaycastHitIn;
	
		public Variable transformOut;
	
	#endregion

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
		
			// RaycastHit is a struct, so a null or differently typed value makes this cast throw
			// before transformOut is written or any trigger fires.
			UnityEngine.RaycastHit inst = (UnityEngine.RaycastHit)RaycastHitIn.Value;
			transformOut.Value = inst.transform;
		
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
