/*
 * Outputs the moveLength float of the ControllerColliderHit held in the input, or sets
 * errorMessage and fires Error when the input is not a hit.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return moveLength (Single) property of ControllerColliderHit")]
	[VisualLogicBlockAttribute("moveLength", "UnityEngine/ControllerColliderHit", ParentName = "ControllerColliderHit Get")]
	public class ControllerColliderHitmoveLengthGet : LogicBlock
	{
		
		public Variable ControllerColliderHitIn;
		public Variable movelengthOut;
		
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTriggerAttribute]
		public void In()
		{
			
			// The as cast maps both a null Value and a wrongly typed one to null, so neither
			// throws; both reach the Error branch.
			var ctrl  = ControllerColliderHitIn.Value as UnityEngine.ControllerColliderHit;

			if (ctrl != null)
			{
				// Only written on success, so after a failed call movelengthOut still holds its
				// earlier value.
				movelengthOut.Value = ctrl.moveLength;
				ActivateTrigger();
			}
			else
			{
				// The message is assigned before the Error trigger fires, so downstream blocks see
				// the new text.
				errorMessage.Value = "ControllerColliderHit is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
