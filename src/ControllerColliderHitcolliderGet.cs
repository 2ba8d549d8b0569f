/*
 * Reads the collider of a ControllerColliderHit from the input variable and outputs it, routing a
 * missing or mistyped input to an Error trigger with a message instead of throwing.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("collider", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	[VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of ControllerColliderHit")]
	public class ControllerColliderHitcolliderGet : LogicBlock
	{
		
		public Variable ControllerColliderHitIn;
		public Variable colliderOut;
		
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			// Error is registered beside Exit so the else branch in In has a named trigger to
			// fire.
			this.RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The as cast yields null both for a null Value and for a value of another type, so
			// both cases reach the Error branch.
			var ctrl  = ControllerColliderHitIn.Value as UnityEngine.ControllerColliderHit;

			if (ctrl != null)
			{
				colliderOut.Value = ctrl.collider;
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
