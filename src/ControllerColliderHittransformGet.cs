/*
 * Outputs the transform of the ControllerColliderHit held in the input, or sets errorMessage and
 * fires Error when the input is null or of another type.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of ControllerColliderHit")]
	[VisualLogicBlockAttribute("transform", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHittransformGet : LogicBlock
	{
		
		public Variable ControllerColliderHitIn;
		public Variable transformOut;
		
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The as cast maps a null Value and a wrongly typed one to null alike, so neither
			// throws and both reach the Error branch.
			var ctrl  = ControllerColliderHitIn.Value as UnityEngine.ControllerColliderHit;

			if (ctrl != null)
			{
				transformOut.Value = ctrl.transform;
				ActivateTrigger();
			}
			else
			{
				// Setting errorMessage before the trigger lets blocks on the Error path read the
				// text.
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
