/*
 * Assigns isKinematicIn to the isKinematic flag of the Rigidbody in RigidbodyIn and forwards that
 * Rigidbody through RigidbodyOut with ActivateTrigger(). A missing, destroyed or non-Rigidbody
 * input sets errorMessage and activates Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("isKinematic", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets isKinematic (Boolean) property of Rigidbody")]
	public class RigidbodyisKinematicSet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable isKinematicIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodyisKinematicSet ()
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
				(RigidbodyIn.Value as UnityEngine.Rigidbody).isKinematic = (bool) isKinematicIn.Value;
				// Reached only if the (bool) unboxing above worked. A boxed string such as "true"
				// throws InvalidCastException, and null throws NullReferenceException.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
}
