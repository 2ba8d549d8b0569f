/*
 * Assigns dragIn to the drag of the Rigidbody in RigidbodyIn and forwards that Rigidbody through
 * RigidbodyOut with ActivateTrigger(). A null, destroyed or wrong-typed input sets errorMessage
 * and activates Error instead.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("drag", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets drag (Single) property of Rigidbody")]
	public class RigidbodydragSet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable dragIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodydragSet ()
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
				(RigidbodyIn.Value as UnityEngine.Rigidbody).drag = (float) dragIn.Value;
				// Reached only after the (float) unboxing above worked. dragIn must box a float,
				// since a boxed double such as 0.5 throws InvalidCastException.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
}
