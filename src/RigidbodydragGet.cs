/*
 * Reads the drag float of the Rigidbody in RigidbodyIn into dragOut and calls ActivateTrigger().
 * Any input that is not a live Rigidbody goes to the Error trigger instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("drag", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return drag (Single) property of Rigidbody")]
	public class RigidbodydragGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable dragOut; 
		public Variable errorMessage; 
		
		public RigidbodydragGet ()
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
				// errorMessage is assigned before the Error trigger is activated, so the message
				// is already in place at that point.
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger ("Error"); 
			} else if (validValue == expected) {
				dragOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).drag; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
