/*
 * Reads the velocity Vector3 of the Rigidbody in RigidbodyIn into velocityOut and calls
 * ActivateTrigger(). When the input is not a live Rigidbody, errorMessage is set and Error is
 * activated instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("velocity", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return velocity (Vector3) property of Rigidbody")]
	public class RigidbodyvelocityGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable velocityOut; 
		public Variable errorMessage; 
		
		public RigidbodyvelocityGet ()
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
				// Vector3 is a struct, so velocityOut holds the velocity as of this call and does
				// not follow the body afterwards.
				velocityOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).velocity; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
