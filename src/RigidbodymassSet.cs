/*
 * Assigns massIn to the mass of the Rigidbody in RigidbodyIn and forwards the same Rigidbody
 * through RigidbodyOut with ActivateTrigger(). If the input is not a live Rigidbody, errorMessage
 * is set and Error is activated.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("mass", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets mass (Single) property of Rigidbody")]
	public class RigidbodymassSet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable massIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodymassSet ()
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
				(RigidbodyIn.Value as UnityEngine.Rigidbody).mass = (float) massIn.Value;
				// Reached only if the (float) unboxing above worked. A boxed int such as 2 throws
				// InvalidCastException rather than converting to 2f.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
}
