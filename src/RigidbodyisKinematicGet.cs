/*
 * Reads the isKinematic flag of the Rigidbody in RigidbodyIn into iskinematicOut and calls
 * ActivateTrigger(). Otherwise errorMessage is set and Error is activated, so one of the two
 * triggers fires per call.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("isKinematic", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return isKinematic (Boolean) property of Rigidbody")]
	public class RigidbodyisKinematicGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable iskinematicOut; 
		public Variable errorMessage; 
		
		public RigidbodyisKinematicGet ()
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
				// The output is a boxed bool, matching the (bool) unboxing that
				// RigidbodyisKinematicSet applies to its input.
				iskinematicOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).isKinematic; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
