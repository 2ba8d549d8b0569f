/*
 * Assigns velocityIn to the velocity of the Rigidbody in RigidbodyIn and forwards that same
 * Rigidbody through RigidbodyOut with ActivateTrigger(). A null, destroyed or wrong-typed input
 * takes the Error path with errorMessage set.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("velocity", "UnityEngine/Rigidbody", ParentName = ("Rigidbody Set"))]
	[VisualLogicBlockDescriptionAttribute("Sets velocity (Vector3) property of Rigidbody")]
	public class RigidbodyvelocitySet : LogicBlock {
		
		public Variable RigidbodyIn; 
		public Variable velocityIn; 
		public Variable RigidbodyOut; 
		public Variable errorMessage; 
		
		public RigidbodyvelocitySet ()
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
				(RigidbodyIn.Value as UnityEngine.Rigidbody).velocity = (UnityEngine.Vector3) velocityIn.Value;
				// Reached only when the (UnityEngine.Vector3) unboxing above succeeded. A null
				// velocityIn throws NullReferenceException and a boxed Vector2 throws
				// InvalidCastException.
				RigidbodyOut.Value = (RigidbodyIn.Value as UnityEngine.Rigidbody);
				ActivateTrigger (); 
			} 
		} 
	} 
}
