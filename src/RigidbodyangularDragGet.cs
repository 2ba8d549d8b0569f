/*
 * Reads the angularDrag float of the Rigidbody held in RigidbodyIn into angulardragOut and calls
 * ActivateTrigger(). If no usable Rigidbody is present, it sets errorMessage and activates Error
 * instead. Each call activates one of the two triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("angularDrag", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Get"))]
	[VisualLogicBlockDescriptionAttribute("Return angularDrag (Single) property of Rigidbody")]
	public class RigidbodyangularDragGet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable angulardragOut; 
		public Variable errorMessage; 
		
		public RigidbodyangularDragGet ()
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
			// The as-cast gives null for non-Rigidbody values, and Unity's overloaded != also
			// counts a destroyed Rigidbody as null.
			bool validValue = RigidbodyIn.Value as UnityEngine.Rigidbody != null;
			
			if (!validValue){
				errorMessage.Value = "Rigidbody is NULL";
				ActivateTrigger ("Error"); 
			} else if (validValue == expected) {
				angulardragOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody).angularDrag; 
				ActivateTrigger (); 
			} 
		} 
	} 
}
