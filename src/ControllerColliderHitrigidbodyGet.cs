/*
 * Outputs the rigidbody of the ControllerColliderHit held in the input, or sets errorMessage and
 * fires Error when the input is null or of another type.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of ControllerColliderHit")]
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitrigidbodyGet : LogicBlock
	{
		
		public Variable ControllerColliderHitIn;
		public Variable rigidbodyOut;
		
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The as cast gives null both for a null Value and for a value of another type, so
			// both take the Error branch rather than throwing.
			var ctrl  = ControllerColliderHitIn.Value as UnityEngine.ControllerColliderHit;

			if (ctrl != null)
			{
				// The property value is passed on as it is, so the output may itself be null while
				// the Exit path still runs.
				rigidbodyOut.Value = ctrl.rigidbody;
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
