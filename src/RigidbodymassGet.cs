/*
 * Reads the mass float of the Rigidbody in RigidbodyIn into massOut and calls ActivateTrigger(). A
 * null, destroyed or non-Rigidbody input sets errorMessage and activates Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("mass", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return mass (Single) property of Rigidbody")]
	public class RigidbodymassGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable massOut; 
		public Variable errorMessage; 
		
		public RigidbodymassGet ()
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
				// The value is boxed as a float, which RigidbodymassSet unboxes directly with its
				// (float) cast, so a mass read here can be fed straight back into that block.
				massOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).mass; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
