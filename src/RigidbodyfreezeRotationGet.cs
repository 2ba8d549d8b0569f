/*
 * Reads the freezeRotation flag of the Rigidbody in RigidbodyIn into freezerotationOut and calls
 * ActivateTrigger(). When no live Rigidbody is supplied, it sets errorMessage and activates Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("freezeRotation", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return freezeRotation (Boolean) property of Rigidbody")]
	public class RigidbodyfreezeRotationGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable freezerotationOut; 
		public Variable errorMessage; 
		
		public RigidbodyfreezeRotationGet ()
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
				// The bool is stored boxed, which matches the (bool) unboxing in
				// RigidbodyfreezeRotationSet, so the two blocks can be chained.
				freezerotationOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).freezeRotation; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
