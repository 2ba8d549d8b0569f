/*
 * Reads the constraints of the Rigidbody in RigidbodyIn into constraintsOut and calls
 * ActivateTrigger(). When the input is null, destroyed or not a Rigidbody, it sets errorMessage
 * and activates Error.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("constraints", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return constraints (RigidbodyConstraints) property of Rigidbody")]
	public class RigidbodyconstraintsGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable constraintsOut; 
		public Variable errorMessage; 
		
		public RigidbodyconstraintsGet ()
		{
			
		}
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit"); 
			RegisterOutputTrigger ("Error"); 
		}
		
		[EntryTrigger]
		public void In ()
		{
			bool expected = true; 
			bool validValue = RigidbodyIn.Value as UnityEngine.Rigidbody != null;
			
			if (!validValue){
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger ("Error"); 
			} else if (validValue == expected) {
				// RigidbodyConstraints is a flags enum, so the boxed value may combine bits, for
				// example FreezePositionY together with FreezeRotation.
				constraintsOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).constraints; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
