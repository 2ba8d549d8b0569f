/*
 * Outputs the contact point of the ControllerColliderHit held in the input, or sets errorMessage
 * and fires Error when the input is missing or of another type.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return point (Vector3) property of ControllerColliderHit")]
	[VisualLogicBlockAttribute("point", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitpointGet : LogicBlock
	{
		
		public Variable ControllerColliderHitIn;
		public Variable pointOut;
		
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The as cast turns a null Value or a wrongly typed one into null, and the check below
			// sends that case to Error.
			var ctrl  = ControllerColliderHitIn.Value as UnityEngine.ControllerColliderHit;

			if (ctrl != null)
			{
				// pointOut changes only on this branch, so a failed call leaves its last value in
				// place.
				pointOut.Value = ctrl.point;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
