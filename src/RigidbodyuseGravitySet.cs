/*
 * Assigns useGravityIn to the useGravity flag of the Rigidbody in RigidbodyIn, then forwards the
 * same Rigidbody through RigidbodyOut and ActivateTrigger(). A null, destroyed or wrong-typed
 * input sets errorMessage and activates Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("useGravity", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets useGravity (Boolean) property of Rigidbody")]
	public class RigidbodyuseGravitySet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable useGravityIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodyuseGravitySet ()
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
				(RigidbodyIn.Value as UnityEngine.Rigidbody).useGravity = (bool) useGravityIn.Value;
				// Only reached after the (bool) unboxing above succeeded, so RigidbodyOut is never
				// set for a body whose useGravity was left unchanged by a bad input.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
}
