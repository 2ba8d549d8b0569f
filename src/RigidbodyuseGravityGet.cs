/*
 * Reads the useGravity flag of the Rigidbody in RigidbodyIn into usegravityOut and calls
 * ActivateTrigger(). When the input is null, destroyed or another type, it sets errorMessage and
 * activates Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("useGravity", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return useGravity (Boolean) property of Rigidbody")]
	public class RigidbodyuseGravityGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable usegravityOut; 
		public Variable errorMessage; 
		
		public RigidbodyuseGravityGet ()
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
				// validValue is true here, so the repeated as-cast cannot yield null and the
				// property read is covered by the check above.
				usegravityOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).useGravity; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
