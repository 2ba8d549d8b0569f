/*
 * Writes angularDragIn into the angularDrag of the Rigidbody held in RigidbodyIn, then passes that
 * same Rigidbody on through RigidbodyOut and ActivateTrigger(). A missing, destroyed or
 * non-Rigidbody input instead sets errorMessage and activates Error.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("angularDrag", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets angularDrag (Single) property of Rigidbody")]
	public class RigidbodyangularDragSet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable angularDragIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodyangularDragSet ()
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
				(RigidbodyIn.Value as UnityEngine.Rigidbody).angularDrag = (float) angularDragIn.Value;
				// This line is reached only if the (float) unboxing above succeeded. A boxed
				// double or int throws InvalidCastException and null throws
				// NullReferenceException, ending In with no trigger.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
}
